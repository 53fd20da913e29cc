// Stand-in for the DevExpress editors (XtraEditors): the form and button classes and the grid's
// repository items (cell editors), on plain Windows Forms. Only the members the callers use.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class ControlNavigator
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A cell editor of a grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A one-line text editor; MaxLength 0 means no limit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>A check box editor.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }
}
