/*
 * Checks the menu tree against the page group boxes. For both the easy and expert node sets,
 * selecting each leaf must leave exactly one page visible, titled like the node and holding
 * controls.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelroTo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EveryMenuNodeOpensItsPage()
        {
            using (Rig rig = new Rig())
            {
                TreeView menu = rig.Get<TreeView>("menuList");
                ArrayList pages = rig.Get<ArrayList>("control_list");
                foreach (string tree in new[] { "easy_nodes", "expert_nodes" })
                {
                    TreeNode[] nodes = rig.Get<TreeNode[]>(tree);
                    // Puts each node set into the tree directly instead of switching modes, so
                    // both trees are checked in one run.
                    rig.Ui(() => { menu.Nodes.Clear(); menu.Nodes.AddRange(nodes); });
                    // A top-level node with children is replaced by its children; one without
                    // children is selected itself, so parent nodes are never selected.
                    foreach (TreeNode node in nodes.SelectMany(n => n.Nodes.Count > 0 ? n.Nodes.Cast<TreeNode>() : new[] { n }))
                    {
                        rig.Ui(() => menu.SelectedNode = node);
                        GroupBox shown = rig.Ui(() => pages.Cast<GroupBox>().Single(g => g.Visible));
                        Assert.Equal(node.Text, shown.Text);
                        Assert.NotEmpty(shown.Controls);
                    }
                }
            }
        }
    }
}
