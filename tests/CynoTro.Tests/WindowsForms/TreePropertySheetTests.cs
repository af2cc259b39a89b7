/*
 * Checks how TreePropertySheet builds a category tree from its pages' CategoryPath values and
 * shows only the page selected in it. The form is shown before the checks so the tree and pages
 * exist, and selections are then made through the tree itself, which is found among the sheet's
 * nested controls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using Xunit;

namespace CynoTro.Tests.WindowsForms
{
    public class TreePropertySheetTests
    {
        /// <summary>
        /// The sheet lists its pages in a category tree and shows only the page selected in it (at first
        /// the page added last); selecting a category shows the first page under it.
        /// </summary>
        [Fact]
        public void ShowsThePageSelectedInTheTree()
        {
            TestSupport.Sta(() =>
            {
                using (Form form = new Form())
                {
                    TreePropertySheet sheet = new TreePropertySheet();
                    sheet.Dock = DockStyle.Fill;
                    TreePropertyPage db = new TreePropertyPage("Base de Dados") { CategoryPath = "Servidor" };
                    TreePropertyPage map = new TreePropertyPage("Mapa") { CategoryPath = "Prova" };
                    TreePropertyPage sounds = new TreePropertyPage("Sons") { CategoryPath = "Prova" };
                    sheet.Pages.Add(db);
                    sheet.Pages.Add(map);
                    sheet.Pages.Add(sounds);
                    form.Controls.Add(sheet);
                    form.Show();
                    // Messages queued while the form is shown are handled here, before the first
                    // selection is checked.
                    Application.DoEvents();
                    // Before anything is chosen, the selected page is Sons, the last one added.
                    Assert.Same(sounds, sheet.SelectedPage);

                    TreeView tree = AllControls(sheet).OfType<TreeView>().Single();
                    TreeNode servidor = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Servidor");
                    // Selecting the page node under "Servidor" shows that page.
                    tree.SelectedNode = servidor.Nodes.Cast<TreeNode>().Single(n => n.Text == "Base de Dados");
                    Assert.Same(db, sheet.SelectedPage);
                    Assert.True(db.Visible);
                    Assert.False(sounds.Visible);
                    // The hidden page is also taken out of the sheet's controls, so its Parent is
                    // null.
                    Assert.Null(sounds.Parent);

                    // Selecting the category node "Prova" shows Mapa, the first page added under
                    // it, not Sons.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Prova");
                    Assert.Same(map, sheet.SelectedPage);
                    Assert.True(map.Visible);
                    Assert.False(db.Visible);
                }
            });
        }

        /// <summary>
        /// Walks the control tree depth first, each parent before its children, because the tree
        /// view sits inside the sheet's own child controls.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }
    }
}
