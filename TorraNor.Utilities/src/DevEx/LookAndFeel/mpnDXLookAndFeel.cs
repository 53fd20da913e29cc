using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace TorraNor.Utilities.DevEx.LookAndFeel
{
    /// <summary>The program's look-and-feel choice: the skins it offers and the colours it takes from them.</summary>
    public static class mpnDXLookAndFeel
    {
        // Skin name and the background of read-only grid columns in that skin.
        private static readonly (string Skin, Color ReadOnly)[] Skins =
        {
            ("Blue", Color.FromArgb(221, 232, 247)),
            ("Black", Color.FromArgb(205, 205, 205)),
            ("Caramel", Color.FromArgb(239, 228, 206)),
            ("Money Twins", Color.FromArgb(213, 225, 241)),
            ("Lilian", Color.FromArgb(228, 228, 236))
        };

        /// <summary>The background of read-only columns in the grid's skin.</summary>
        public static Color ReadOnlyColumnColor(GridControl grid)
        {
            string skin = grid.LookAndFeel.ActiveSkinName;
            return Skins.Where(s => s.Skin == skin).Select(s => s.ReadOnly).DefaultIfEmpty(SystemColors.Control).First();
        }

        /// <summary>Lets the user pick a skin; true when one was chosen (it is then the default look and feel).</summary>
        public static bool EditLookAndFeel(Form owner)
        {
            using (var dialog = new XtraForm())
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(Skins.Select(s => (object)s.Skin).ToArray());
                list.SelectedItem = UserLookAndFeel.Default.SkinName;
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                dialog.Text = "Look and Feel";
                dialog.ClientSize = new Size(220, 200);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(owner) != DialogResult.OK || list.SelectedItem == null)
                    return false;
                UserLookAndFeel.Default.SkinName = (string)list.SelectedItem;
                return true;
            }
        }
    }
}
