/*
 * Shows the patterns read from a chosen card folder in an editable grid and writes edits back
 * through Patterns.Update. On load, the form restores the look-and-feel, switches the folder box
 * to folder mode and sets its text, then restores the grid layout from the registry. The folder
 * box's text-changed handler builds a new Patterns set from the folder path and binds it to the
 * grid. Cell edits are copied onto the bound Pattern row. Both a folder change and closing the
 * form offer to save a dirty set before it is replaced or the form goes away.
 */
namespace TorraNor.BrateRel.InsightGLEditor 
{	
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using TorraNor.Utilities.DataEntry;
	using TorraNor.Utilities.DevEx;
	using TorraNor.Utilities.DevEx.DataEntry;
	using TorraNor.Utilities.DevEx.LookAndFeel;
	
	public class GLEditor : DevExpress.XtraEditors.XtraForm {
		
		private System.ComponentModel.IContainer components = null;

		// Custom
		private string _layoutPath = @"Software\TorraNor\BrateRel\InsightGuidanceLineEditor";
		/// <summary>
		/// Pattern set bound to the grid; it stays null until the folder handler first runs, which
		/// is why the save prompts test for null.
		/// </summary>
		Patterns _patterns = null;

		#region Windows Form Designer generated code
		
		private TorraNor.Utilities.DevEx.DataEntry.mpnFileFolderBox mpnCardFolder;
		private DevExpress.XtraGrid.GridControl grdPatterns;
		private DevExpress.XtraGrid.Views.Grid.GridView gvwPatterns;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colFarm;
		private DevExpress.XtraGrid.Columns.GridColumn colField;
		private DevExpress.XtraGrid.Columns.GridColumn colType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit FieldEditor;
		private DevExpress.XtraGrid.Columns.GridColumn colAdaptive;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit AdaptiveCurveEditor;
		private DevExpress.XtraGrid.Columns.GridColumn colWidth;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit DescriptionEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit FarmEditor;
		private DevExpress.XtraEditors.SimpleButton dxbLookAndFeel;
		/// <summary>
		/// Layout options shared by the restore and the save. It is created in InitializeGrid, so
		/// the save on closing relies on Load having run.
		/// </summary>
		private DevExpress.Utils.OptionsLayoutGrid _layout;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GLEditor));
			this.mpnCardFolder = new TorraNor.Utilities.DevEx.DataEntry.mpnFileFolderBox();
			this.grdPatterns = new DevExpress.XtraGrid.GridControl();
			this.gvwPatterns = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFarm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FarmEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colField = new DevExpress.XtraGrid.Columns.GridColumn();
			this.FieldEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAdaptive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.AdaptiveCurveEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DescriptionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.dxbLookAndFeel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdPatterns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvwPatterns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FarmEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdaptiveCurveEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// mpnCardFolder
			// 
			this.mpnCardFolder.DialogType = TorraNor.Utilities.DevEx.DataEntry.FileBoxType.File;
			this.mpnCardFolder.Filter = "All files (*.*)|*.*";
			this.mpnCardFolder.Location = new System.Drawing.Point(6, 13);
			this.mpnCardFolder.Name = "mpnCardFolder";
			this.mpnCardFolder.Prefix = "Card Folder";
			this.mpnCardFolder.PrefixAlignLeft = false;
			this.mpnCardFolder.PrefixColon = true;
			this.mpnCardFolder.PrefixWidth = 0;
			this.mpnCardFolder.Size = new System.Drawing.Size(512, 20);
			this.mpnCardFolder.Suffix = "";
			this.mpnCardFolder.SuffixAlignRight = false;
			this.mpnCardFolder.SuffixParentheses = true;
			this.mpnCardFolder.SuffixWidth = 0;
			this.mpnCardFolder.TabIndex = 0;
			this.mpnCardFolder.TextChanged += new System.EventHandler<TorraNor.Utilities.DataEntry.mpnTextChangedEventArgs>(this.mpnCardFolder_TextChanged);
			// 
			// grdPatterns
			// 
			this.grdPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grdPatterns.EmbeddedNavigator.Name = "";
			this.grdPatterns.Location = new System.Drawing.Point(6, 39);
			this.grdPatterns.LookAndFeel.SkinName = "Blue";
			this.grdPatterns.MainView = this.gvwPatterns;
			this.grdPatterns.Name = "grdPatterns";
			this.grdPatterns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DescriptionEditor,
            this.FieldEditor,
            this.AdaptiveCurveEditor,
            this.FarmEditor});
			this.grdPatterns.Size = new System.Drawing.Size(698, 442);
			this.grdPatterns.TabIndex = 1;
			this.grdPatterns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwPatterns});
			// 
			// gvwPatterns
			// 
			this.gvwPatterns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colFarm,
            this.colField,
            this.colType,
            this.colAdaptive,
            this.colWidth,
            this.colDescription});
			this.gvwPatterns.GridControl = this.grdPatterns;
			this.gvwPatterns.Name = "gvwPatterns";
			this.gvwPatterns.OptionsBehavior.AutoExpandAllGroups = true;
			this.gvwPatterns.OptionsView.ShowIndicator = false;
			this.gvwPatterns.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwPatterns_CellValueChanged);
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.ReadOnly = true;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 204;
			// 
			// colFarm
			// 
			this.colFarm.Caption = "Farm";
			this.colFarm.ColumnEdit = this.FarmEditor;
			this.colFarm.FieldName = "Farm";
			this.colFarm.Name = "colFarm";
			this.colFarm.OptionsColumn.FixedWidth = true;
			this.colFarm.Visible = true;
			this.colFarm.VisibleIndex = 1;
			this.colFarm.Width = 121;
			// 
			// FarmEditor
			// 
			this.FarmEditor.AutoHeight = false;
			this.FarmEditor.MaxLength = 32;
			this.FarmEditor.Name = "FarmEditor";
			// 
			// colField
			// 
			this.colField.Caption = "Field";
			this.colField.ColumnEdit = this.FieldEditor;
			this.colField.FieldName = "Field";
			this.colField.Name = "colField";
			this.colField.OptionsColumn.FixedWidth = true;
			this.colField.Visible = true;
			this.colField.VisibleIndex = 2;
			this.colField.Width = 89;
			// 
			// FieldEditor
			// 
			this.FieldEditor.AutoHeight = false;
			this.FieldEditor.MaxLength = 16;
			this.FieldEditor.Name = "FieldEditor";
			// 
			// colType
			// 
			this.colType.Caption = "Type";
			this.colType.FieldName = "PatternType";
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowEdit = false;
			this.colType.OptionsColumn.FixedWidth = true;
			this.colType.OptionsColumn.ReadOnly = true;
			this.colType.Visible = true;
			this.colType.VisibleIndex = 3;
			this.colType.Width = 98;
			// 
			// colAdaptive
			// 
			this.colAdaptive.Caption = "Adaptive";
			this.colAdaptive.ColumnEdit = this.AdaptiveCurveEditor;
			this.colAdaptive.FieldName = "Adaptive";
			this.colAdaptive.Name = "colAdaptive";
			this.colAdaptive.OptionsColumn.FixedWidth = true;
			this.colAdaptive.Visible = true;
			this.colAdaptive.VisibleIndex = 4;
			this.colAdaptive.Width = 62;
			// 
			// AdaptiveCurveEditor
			// 
			this.AdaptiveCurveEditor.AutoHeight = false;
			this.AdaptiveCurveEditor.Name = "AdaptiveCurveEditor";
			// 
			// colWidth
			// 
			this.colWidth.Caption = "Width (ft)";
			this.colWidth.DisplayFormat.FormatString = "N2";
			this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colWidth.FieldName = "Width";
			this.colWidth.Name = "colWidth";
			this.colWidth.OptionsColumn.FixedWidth = true;
			this.colWidth.Visible = true;
			this.colWidth.VisibleIndex = 5;
			this.colWidth.Width = 67;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.ColumnEdit = this.DescriptionEditor;
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 6;
			this.colDescription.Width = 530;
			// 
			// DescriptionEditor
			// 
			this.DescriptionEditor.MaxLength = 32;
			this.DescriptionEditor.Name = "DescriptionEditor";
			// 
			// dxbLookAndFeel
			// 
			this.dxbLookAndFeel.Location = new System.Drawing.Point(565, 10);
			this.dxbLookAndFeel.Name = "dxbLookAndFeel";
			this.dxbLookAndFeel.Size = new System.Drawing.Size(134, 23);
			this.dxbLookAndFeel.TabIndex = 5;
			this.dxbLookAndFeel.Text = "Look and Feel...";
			this.dxbLookAndFeel.Click += new System.EventHandler(this.dxbLookAndFeel_Click);
			// 
			// GLEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(711, 487);
			this.Controls.Add(this.dxbLookAndFeel);
			this.Controls.Add(this.grdPatterns);
			this.Controls.Add(this.mpnCardFolder);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(700, 500);
			this.Name = "GLEditor";
			this.Text = "GLEditor";
			this.Load += new System.EventHandler(this.GLEditor_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GLEditor_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdPatterns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvwPatterns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FarmEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FieldEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdaptiveCurveEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		public GLEditor()
		{
			InitializeComponent();
		}

		private void GLEditor_Load(object sender, System.EventArgs e)
		{
			mpnDXRegistryRepository repository = new mpnDXRegistryRepository();
			repository.LoadLookAndFeelFromRepository();

			// Replaces the designer's file-picker mode with folder selection, since the path is
			// passed whole to Patterns.
			mpnCardFolder.DialogType = FileBoxType.Folder;
			mpnCardFolder.Prefix = "Card Folder";
			if (Directory.Exists(@"E:\Sample Data\BrateRel\Sample Grower Setup Card\BrateRel Insight_1"))
				mpnCardFolder.Text = @"E:\Sample Data\BrateRel\Sample Grower Setup Card\BrateRel Insight_1";
			else 
				mpnCardFolder.Text = @"C:\";

			InitializeGrid();
		}

		/// <summary>
		/// The layout is saved before the prompt, so it is kept even if closing is then cancelled.
		/// Cancel keeps the form open. Yes closes only when Update returns true. No discards the
		/// edits and closes.
		/// </summary>
		private void GLEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			gvwPatterns.SaveLayoutToRegistry(_layoutPath, _layout);
			if (_patterns != null && _patterns.IsDirty)
			{
				DialogResult result = MessageBox.Show("Do you want to save the changes that you have made?", "Save Results", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Cancel)
					e.Cancel = true;
				else if (result == DialogResult.Yes)
				{
					if (_patterns.Update())
						DialogResult = DialogResult.OK;
					else
					{
						MessageBox.Show("One or more of the edited patterns could not be saved to the card.", "Update Failed", MessageBoxButtons.OK);
						e.Cancel = true;
					}
				}
				else
					DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void mpnCardFolder_TextChanged(object sender, mpnTextChangedEventArgs e)
		{
			// Each text change reloads from the new folder and replaces the current set. Unsaved
			// edits in the previous set are offered for saving first.
			if (_patterns != null && _patterns.IsDirty)
			{
				// Update runs only after a Yes, through the short-circuit. If it fails the user is
				// warned, but the set is still replaced below.
				if (MessageBox.Show("Do you want to save the changes that you have made?", "Save Results", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
					&& !_patterns.Update())
					MessageBox.Show("One or more of the edited patterns could not be saved to the card.", "Update Failed", MessageBoxButtons.OK);
			}
			_patterns = new Patterns(mpnCardFolder.Text);
			grdPatterns.DataSource = _patterns;
			grdPatterns.RefreshDataSource();
		}

		private void InitializeGrid()
		{
			_layout = new OptionsLayoutGrid();
			// Makes the restore and save include the column settings, such as order and widths.
			_layout.Columns.StoreLayout = true;

			gvwPatterns.RestoreLayoutFromRegistry(_layoutPath, _layout);
			gvwPatterns.ClearColumnsFilter();
			gvwPatterns.LevelIndent = 15;

			// Read-only columns use the LookAndFeel preference for ReadOnly column background color
			System.Drawing.Color dxcolor = mpnDXLookAndFeel.ReadOnlyColumnColor(grdPatterns);
			// The designer marks Name and Type read-only. Here such columns also lose focus and
			// get the shaded background, so the user can tell them from editable ones.
			foreach (GridColumn column in gvwPatterns.Columns)
			{
				if (column.OptionsColumn.ReadOnly)
				{
					column.OptionsColumn.AllowEdit = false;
					column.OptionsColumn.AllowFocus = false;
					column.AppearanceCell.BackColor = dxcolor;							// From mpnDXLookAndFeel
				}
			}
		}

		private void gvwPatterns_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Columns are looked up by field name. The casts expect the Adaptive cell to hold a
			// bool and the Width cell a double. Other columns are not copied.
			Patterns.Pattern pattern = gvwPatterns.GetRow(e.RowHandle) as Patterns.Pattern;
			if (e.Column == gvwPatterns.Columns["Adaptive"])
			{
				pattern.Adaptive = (bool) e.Value;
			}
			else if (e.Column == gvwPatterns.Columns["Farm"])
			{
				pattern.Farm = e.Value.ToString();
			}
			else if (e.Column == gvwPatterns.Columns["Field"])
			{
				pattern.Field = e.Value.ToString();
			}
			else if (e.Column == gvwPatterns.Columns["Description"])
			{
				pattern.Description = e.Value.ToString();
			}
			else if (e.Column == gvwPatterns.Columns["Width"])
			{
				pattern.Width = (double) e.Value;
			}
			// Redraws the row and reloads the view so the grid shows the Pattern's values after
			// the assignment.
			gvwPatterns.RefreshRow(e.RowHandle);
			gvwPatterns.RefreshData();
		}

		private void dxbLookAndFeel_Click(object sender, System.EventArgs e)
		{
			// The look-and-feel is written to the registry only when the edit dialog reports true.
			if (mpnDXLookAndFeel.EditLookAndFeel(this))
			{
				mpnDXRegistryRepository repository = new mpnDXRegistryRepository();
				repository.SaveLookAndFeelToRepository();
			}
		}
	}
}
