using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TorraNor.BrateRel.InsightGLEditor;
using TorraNor.Utilities.DevEx.DataEntry;
using Xunit;

namespace InsightGLEditor.Tests
{
    public class GLEditorTests : IDisposable
    {
        private readonly string _card = Path.Combine(Path.GetTempPath(), "glcard-" + Guid.NewGuid().ToString("N"));

        public GLEditorTests()
        {
            Directory.CreateDirectory(_card);
            File.WriteAllLines(Path.Combine(_card, "North AB.pattern"), new[]
            {
                "Name=North AB", "Type=AB Line", "Farm=Home Farm", "Field=North 40", "Adaptive=False",
                "Width=30", "Description=Planting line", "A=40.1000,-88.2000", "B=40.1050,-88.2000"
            });
            File.WriteAllLines(Path.Combine(_card, "Creek Curve.pattern"), new[]
            {
                "Name=Creek Curve", "Type=Curve", "Farm=Home Farm", "Field=Creek", "Adaptive=True",
                "Width=60", "Description=Sprayer curve", "Point=40.2000,-88.3000", "Point=40.2010,-88.3005"
            });
            File.WriteAllText(Path.Combine(_card, "notes.txt"), "not a pattern");
        }

        public void Dispose()
        {
            if (Directory.Exists(_card))
                Directory.Delete(_card, true);
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static DataGridView Grid(GridControl grid)
        {
            return grid.Controls.OfType<DataGridView>().Single();
        }

        private static bool Edit(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            if (!grid.BeginEdit(true))
                return false;
            grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        [Fact]
        public void PickingACardFolderFillsTheGrid()
        {
            using (var form = new GLEditor())
            {
                form.Show();
                var grid = Find<GridControl>(form, "grdPatterns");
                // It starts on C:\ when the sample card is missing: no such folder here, no patterns.
                Assert.Empty((Patterns)grid.DataSource);

                Find<mpnFileFolderBox>(form, "mpnCardFolder").Text = _card;

                var patterns = (Patterns)grid.DataSource;
                Assert.Equal(new[] { "Creek Curve", "North AB" }, patterns.Select(p => p.Name));
                Assert.Equal(new[] { "Curve", "AB Line" }, patterns.Select(p => p.PatternType));
                var shown = Grid(grid);
                Assert.Equal(2, shown.Rows.Count);
                Assert.Equal("North 40", shown.Rows[1].Cells["colField"].FormattedValue);
                Assert.Equal("60.00", shown.Rows[0].Cells["colWidth"].FormattedValue);
                Assert.Equal(true, shown.Rows[0].Cells["colAdaptive"].Value);
                Assert.False(patterns.IsDirty);
            }
        }

        [Fact]
        public void EditingCellsReachesThePatterns()
        {
            using (var form = new GLEditor())
            {
                form.Show();
                Find<mpnFileFolderBox>(form, "mpnCardFolder").Text = _card;
                var grid = Find<GridControl>(form, "grdPatterns");
                var patterns = (Patterns)grid.DataSource;
                var shown = Grid(grid);

                Assert.True(Edit(shown, 1, "colFarm", "Lake Farm"));
                Assert.True(Edit(shown, 1, "colWidth", "32.5"));
                Assert.False(Edit(shown, 1, "colName", "Renamed"));
                // The check box cleared, then the cell left.
                shown.CurrentCell = shown.Rows[0].Cells["colAdaptive"];
                shown.BeginEdit(true);
                ((IDataGridViewEditingCell)shown.CurrentCell).EditingCellFormattedValue = false;
                shown.EndEdit();

                Assert.Equal("Lake Farm", patterns[1].Farm);
                Assert.Equal(32.5, patterns[1].Width);
                Assert.False(patterns[0].Adaptive);
                // Name is read-only.
                Assert.Equal("North AB", patterns[1].Name);
                Assert.True(patterns.IsDirty);
            }
        }

        // Closes the form, answering its message boxes with the given buttons in turn.
        private static void Close(Form form, params string[] answers)
        {
            var queue = new System.Collections.Generic.Queue<string>(answers);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                    Button button = box == null ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == queue.Peek());
                    if (button != null)
                    {
                        queue.Dequeue();
                        button.PerformClick();
                    }
                };
                timer.Start();
                form.Close();
            }
            Assert.Empty(queue);
        }

        [Fact]
        public void ClosingWithYesSavesTheEditsAndAFailedSaveKeepsTheFormOpen()
        {
            using (var form = new GLEditor())
            {
                form.Show();
                Find<mpnFileFolderBox>(form, "mpnCardFolder").Text = _card;
                var shown = Grid(Find<GridControl>(form, "grdPatterns"));
                Assert.True(Edit(shown, 0, "colDescription", "Edited"));
                string file = Path.Combine(_card, "Creek Curve.pattern");
                File.Move(file, file + ".away");
                Directory.CreateDirectory(file);

                Close(form, "Yes", "OK");
                Assert.True(form.Visible);

                Directory.Delete(file);
                File.Move(file + ".away", file);
                Close(form, "Yes");
                Assert.False(form.Visible);
            }
            Assert.Equal("Edited", new Patterns(_card)[0].Description);
        }

        [Fact]
        public void PickingAnotherFolderWithEditsOffersToSaveThem()
        {
            string other = _card + "-other";
            Directory.CreateDirectory(other);
            try
            {
                using (var form = new GLEditor())
                {
                    form.Show();
                    var folder = Find<mpnFileFolderBox>(form, "mpnCardFolder");
                    folder.Text = _card;
                    Assert.True(Edit(Grid(Find<GridControl>(form, "grdPatterns")), 0, "colDescription", "Edited"));

                    bool asked = false;
                    using (var timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                            Button yes = box == null ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            if (yes != null)
                            {
                                asked = true;
                                yes.PerformClick();
                            }
                        };
                        timer.Start();
                        folder.Text = other;
                    }
                    Assert.True(asked);
                    Assert.Empty((Patterns)Find<GridControl>(form, "grdPatterns").DataSource);
                }
                Assert.Equal("Edited", new Patterns(_card)[0].Description);
            }
            finally
            {
                Directory.Delete(other, true);
            }
        }

        [Fact]
        public void UpdateWritesTheEditsAndAReloadReadsThemBack()
        {
            var patterns = new Patterns(_card);
            patterns[1].Farm = "Home Farm";
            Assert.False(patterns.IsDirty);
            patterns[1].Farm = "Lake Farm";
            patterns[1].Field = "South";
            patterns[1].Description = "Edited";
            patterns[1].Width = 32.5;
            patterns[1].Adaptive = true;
            Assert.True(patterns.IsDirty);

            Assert.True(patterns.Update());
            Assert.False(patterns.IsDirty);

            var reloaded = new Patterns(_card)[1];
            Assert.Equal(new object[] { "North AB", "AB Line", "Lake Farm", "South", "Edited", 32.5, true },
                new object[] { reloaded.Name, reloaded.PatternType, reloaded.Farm, reloaded.Field, reloaded.Description, reloaded.Width, reloaded.Adaptive });
            // The pattern's own lines stay.
            Assert.Contains("B=40.1050,-88.2000", File.ReadAllLines(Path.Combine(_card, "North AB.pattern")));
        }
    }
}
