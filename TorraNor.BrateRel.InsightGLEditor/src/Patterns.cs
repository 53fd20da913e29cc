namespace TorraNor.BrateRel.InsightGLEditor
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;

	/// <summary>
	/// The guidance patterns on a card folder: one text file "*.pattern" each, in the folder itself,
	/// with one "Key=Value" line for Name, Type, Farm, Field, Adaptive (True/False), Width (feet) and
	/// Description. Other lines (the pattern's points) are kept as they are when a pattern is written.
	/// </summary>
	public class Patterns : List<Patterns.Pattern>
	{
		public Patterns(string cardFolder)
		{
			if (!Directory.Exists(cardFolder))
				return;
			foreach (string file in Directory.GetFiles(cardFolder, "*.pattern").OrderBy(f => f, StringComparer.Ordinal))
				Add(new Pattern(file));
		}

		public bool IsDirty
		{
			get { return this.Any(p => p.IsDirty); }
		}

		/// <summary>Writes the edited patterns back to their files; false when one could not be written.</summary>
		public bool Update()
		{
			bool updated = true;
			foreach (Pattern pattern in this.Where(p => p.IsDirty))
			{
				try
				{
					pattern.Write();
				}
				catch (IOException)
				{
					updated = false;
				}
				catch (UnauthorizedAccessException)
				{
					updated = false;
				}
			}
			return updated;
		}

		public class Pattern
		{
			private readonly string _file;
			private readonly List<string> _lines;
			private string _farm, _field, _description;
			private bool _adaptive;
			private double _width;

			internal Pattern(string file)
			{
				_file = file;
				_lines = File.ReadAllLines(file).ToList();
				Name = Get("Name");
				PatternType = Get("Type");
				_farm = Get("Farm");
				_field = Get("Field");
				_description = Get("Description");
				bool.TryParse(Get("Adaptive"), out _adaptive);
				double.TryParse(Get("Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out _width);
			}

			internal bool IsDirty { get; private set; }

			public string Name { get; }
			public string PatternType { get; }

			public string Farm
			{
				get { return _farm; }
				set { if (_farm != value) { _farm = value; IsDirty = true; } }
			}

			public string Field
			{
				get { return _field; }
				set { if (_field != value) { _field = value; IsDirty = true; } }
			}

			public string Description
			{
				get { return _description; }
				set { if (_description != value) { _description = value; IsDirty = true; } }
			}

			public bool Adaptive
			{
				get { return _adaptive; }
				set { if (_adaptive != value) { _adaptive = value; IsDirty = true; } }
			}

			public double Width
			{
				get { return _width; }
				set { if (_width != value) { _width = value; IsDirty = true; } }
			}

			internal void Write()
			{
				Set("Farm", _farm);
				Set("Field", _field);
				Set("Adaptive", _adaptive.ToString());
				Set("Width", _width.ToString("R", CultureInfo.InvariantCulture));
				Set("Description", _description);
				File.WriteAllLines(_file, _lines);
				IsDirty = false;
			}

			private string Get(string key)
			{
				string line = _lines.FirstOrDefault(l => l.StartsWith(key + "=", StringComparison.Ordinal));
				return line == null ? "" : line.Substring(key.Length + 1);
			}

			private void Set(string key, string value)
			{
				int index = _lines.FindIndex(l => l.StartsWith(key + "=", StringComparison.Ordinal));
				if (index < 0)
					_lines.Add(key + "=" + value);
				else
					_lines[index] = key + "=" + value;
			}
		}
	}
}
