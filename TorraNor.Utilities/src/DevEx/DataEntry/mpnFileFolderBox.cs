using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorraNor.Utilities.DataEntry;

namespace TorraNor.Utilities.DevEx.DataEntry
{
    public enum FileBoxType
    {
        File,
        Folder
    }

    /// <summary>
    /// A path box: a prefix label, the text box, a browse button that opens a file or folder
    /// dialog, and a suffix label. TextChanged is raised when the text is set, picked in the
    /// dialog, or typed and then confirmed (Enter or leaving the box).
    /// </summary>
    public class mpnFileFolderBox : UserControl
    {
        private readonly Label _prefix = new Label();
        private readonly TextBox _box = new TextBox();
        private readonly SimpleButton _browse = new SimpleButton();
        private readonly Label _suffix = new Label();
        /// <summary>
        /// _raised is the text last reported by TextChanged. It starts empty, so setting empty text
        /// first raises nothing.
        /// </summary>
        private string _prefixText = "", _suffixText = "", _raised = "";
        private bool _prefixColon = true, _suffixParentheses = true, _prefixAlignLeft, _suffixAlignRight;
        private int _prefixWidth, _suffixWidth;

        /// <summary>
        /// Hides Control.TextChanged, so only handlers attached through this type receive it.
        /// </summary>
        public new event EventHandler<mpnTextChangedEventArgs> TextChanged;

        public mpnFileFolderBox()
        {
            _prefix.Dock = DockStyle.Left;
            _suffix.Dock = DockStyle.Right;
            _browse.Dock = DockStyle.Right;
            _browse.Width = 24;
            _browse.Text = "...";
            _box.Dock = DockStyle.Fill;
            // Docking runs from the last control in the collection to the first. The prefix takes
            // the left edge and the suffix the right, the button docks inside the suffix, and the
            // box fills what remains.
            Controls.AddRange(new Control[] { _box, _browse, _suffix, _prefix });
            _browse.Click += (s, e) => Browse();
            // Leaving the box commits typed text. Enter commits it without leaving.
            _box.Validated += (s, e) => Commit();
            _box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Commit(); };
            // Laid out once here so that an empty prefix and suffix start hidden.
            LayoutLabels();
        }

        public FileBoxType DialogType { get; set; }
        public string Filter { get; set; } = "";

        public string Prefix { get { return _prefixText; } set { _prefixText = value ?? ""; LayoutLabels(); } }
        public bool PrefixAlignLeft { get { return _prefixAlignLeft; } set { _prefixAlignLeft = value; LayoutLabels(); } }
        public bool PrefixColon { get { return _prefixColon; } set { _prefixColon = value; LayoutLabels(); } }
        /// <summary>Width of the prefix label; 0 fits its text.</summary>
        public int PrefixWidth { get { return _prefixWidth; } set { _prefixWidth = value; LayoutLabels(); } }
        public string Suffix { get { return _suffixText; } set { _suffixText = value ?? ""; LayoutLabels(); } }
        public bool SuffixAlignRight { get { return _suffixAlignRight; } set { _suffixAlignRight = value; LayoutLabels(); } }
        public bool SuffixParentheses { get { return _suffixParentheses; } set { _suffixParentheses = value; LayoutLabels(); } }
        /// <summary>Width of the suffix label; 0 fits its text.</summary>
        public int SuffixWidth { get { return _suffixWidth; } set { _suffixWidth = value; LayoutLabels(); } }

        public override string Text
        {
            get { return _box.Text; }
            set
            {
                _box.Text = value;
                // Setting Text reports at once, as confirmed typing does. Setting the same text
                // again reports nothing.
                Commit();
            }
        }

        private void Commit()
        {
            // Reports only when the text differs from the last report, so Enter followed by
            // leaving the box raises once.
            if (_box.Text == _raised)
                return;
            _raised = _box.Text;
            if (TextChanged != null)
                TextChanged(this, new mpnTextChangedEventArgs());
        }

        private void Browse()
        {
            if (DialogType == FileBoxType.Folder)
            {
                // The dialog starts at the current text. Cancelling leaves the text and raises
                // nothing.
                using (var dialog = new FolderBrowserDialog { SelectedPath = Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        Text = dialog.SelectedPath;
            }
            else
            {
                using (var dialog = new OpenFileDialog { Filter = Filter, FileName = Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        Text = dialog.FileName;
            }
        }

        private void LayoutLabels()
        {
            // The colon and the parentheses are added only to non-empty text, so an empty label
            // stays empty and hidden.
            _prefix.Text = _prefixText.Length > 0 && _prefixColon ? _prefixText + ":" : _prefixText;
            _prefix.TextAlign = _prefixAlignLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight;
            // Width 0 sizes the label to its text plus 4 pixels, measured in the Font of this
            // moment; a later font change does not resize it.
            _prefix.Width = _prefixWidth > 0 ? _prefixWidth : TextRenderer.MeasureText(_prefix.Text, Font).Width + 4;
            _prefix.Visible = _prefix.Text.Length > 0;
            _suffix.Text = _suffixText.Length > 0 && _suffixParentheses ? "(" + _suffixText + ")" : _suffixText;
            _suffix.TextAlign = _suffixAlignRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            _suffix.Width = _suffixWidth > 0 ? _suffixWidth : TextRenderer.MeasureText(_suffix.Text, Font).Width + 4;
            _suffix.Visible = _suffix.Text.Length > 0;
        }
    }
}
