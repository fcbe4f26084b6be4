/*
 * Each test builds a fresh MainViewModel, walks its tree by child indexes, selects a node by
 * running its GotFocus command, and checks captions, CurrentNode or the node's Title. The
 * "Service" collection puts these tests on the shared hosted service, which the selection tests
 * need for their titles.
 */
using System.Linq;
using System.Windows.Input;
using TestTreeViewWithRightBarView.ViewModel;
using Xunit;

namespace WorldTests
{
    /// <summary>
    /// C1-C5: the client's view models as MainWindow joins them, over the embedded Continents.xml and
    /// the hosted service. A node is selected by executing its GotFocus command, as GotFocusBehavior
    /// does on a mouse press.
    /// </summary>
    [Collection("Service")]
    public class MainViewModelTests
    {
        /// <summary>
        /// Starts at the root, where Single throws unless there is exactly one, then follows each
        /// index into Children; an empty path returns the root, and path 0, 0 returns the first
        /// child of the first child.
        /// </summary>
        private static ITreeViewNode Node(MainViewModel main, params int[] path)
        {
            ITreeViewNode node = main.TreeRootViewModel.Single();
            foreach (int i in path)
            {
                // A path that steps past a node without children fails here with an
                // InvalidCastException.
                node = ((ITreeViewWithChildrenNode)node).Children[i];
            }
            return node;
        }

        /// <summary>
        /// Reflection finds GotFocus on any node type; if the property is missing, GetProperty
        /// returns null and the next call throws NullReferenceException.
        /// </summary>
        private static void Select(ITreeViewNode node)
        {
            // The view binds GotFocus by name, as this does.
            ICommand cmd = (ICommand)node.GetType().GetProperty("GotFocus").GetValue(node, null);
            cmd.Execute(null);
        }

        [Fact]
        public void TreeIsLoadedFromContinentsXml()
        {
            MainViewModel main = new MainViewModel();
            ITreeViewWithChildrenNode root = (ITreeViewWithChildrenNode)Node(main);

            Assert.Equal("Planet Earth", root.Caption);
            Assert.Equal(new[] { "North America", "Europe", "Asia" }, root.Children.Select(n => n.Caption));
            Assert.Equal(new[] { "United Kingdom", "France" },
                         ((ITreeViewWithChildrenNode)Node(main, 1)).Children.Select(n => n.Caption));
            Assert.Equal(new[] { "New York", "Chicago" },
                         ((ITreeViewWithChildrenNode)Node(main, 0, 0)).Children.Select(n => n.Caption));
        }

        /// <summary>
        /// The trailing InlineData values bind to the params array, so 1, 1, 0 walks to Europe,
        /// then France (child 1), then France's first child.
        /// </summary>
        [Theory]
        [InlineData("Continent Europe size is 3837000sq miles", 1)]
        [InlineData("France currency is Euro", 1, 1)]
        [InlineData("City: Paris. Current temprature: 80", 1, 1, 0)]
        public void SelectedNodeShowsTheServiceAnswer(string title, params int[] path)
        {
            MainViewModel main = new MainViewModel();
            ITreeViewNode node = Node(main, path);

            Select(node);

            Assert.Same(node, main.CurrentNode);
            Assert.Equal(title, ((ISelectionSectionPresenter)node).Title);
        }

        [Fact]
        public void SelectedRootBecomesCurrentNode()
        {
            MainViewModel main = new MainViewModel();
            ITreeViewNode root = Node(main);
            string changed = null;
            // The handler keeps only the last name raised, so the later assertion also needs
            // CurrentNode to be the final change notification.
            main.PropertyChanged += (sender, e) => changed = e.PropertyName;

            Select(root);

            Assert.Same(root, main.CurrentNode);
            Assert.Equal("CurrentNode", changed);
        }
    }
}
