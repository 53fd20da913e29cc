// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel: display formats, cell appearance, the
// layout options of a grid and the skin of a control. Only the members the callers use.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool StoreLayout { get; set; }
    }

    /// <summary>What a grid view saves and restores of its layout.</summary>
    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The skin of a control; a control's own look and feel follows the default one.</summary>
    public class UserLookAndFeel
    {
        private readonly UserLookAndFeel _parent;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);

        public UserLookAndFeel(UserLookAndFeel parent)
        {
            _parent = parent;
        }

        public string SkinName { get; set; }

        public string ActiveSkinName
        {
            get { return _parent != null ? _parent.ActiveSkinName : SkinName; }
        }
    }
}
