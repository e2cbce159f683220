/*
 * Provides WinForms controls that views bind to: a labelled text box, a labelled drop-down list
 * and a grid that shows an ITable. TableView rebuilds its rows whenever the table raises Changed
 * and keeps the selected items across the rebuild. It tags each row with its item, so a selection
 * maps back to items. Its toolbar and context menu are built from ActionModels and follow each
 * action's Enabled through EnabledChanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrateRa.Desktop.Actions;
using BrateRa.Desktop.Tables;

namespace BrateRa.Desktop.View.WinForms
{
	/// <summary>
	/// A labelled text box whose text is its bindable <see cref="Value"/>.
	/// </summary>
	public class TextField : UserControl
	{
		private readonly Label _label = new Label { Dock = DockStyle.Top, AutoSize = true };
		private readonly TextBox _textBox = new TextBox { Dock = DockStyle.Top };

		public TextField()
		{
			Controls.Add(_textBox);
			// Added after the text box so that docking places the label on top with the text box
			// below it.
			Controls.Add(_label);
			Height = 40;
			_textBox.TextChanged += delegate { OnValueChanged(); };
		}

		public event EventHandler ValueChanged;

		public string LabelText
		{
			get { return _label.Text; }
			set { _label.Text = value; }
		}

		public string Value
		{
			get { return _textBox.Text; }
			// Null becomes an empty string, so Value never returns null.
			set { _textBox.Text = value ?? ""; }
		}

		private void OnValueChanged()
		{
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// A labelled drop-down list whose chosen item is its bindable <see cref="Value"/>.
	/// </summary>
	public class ComboBoxField : UserControl
	{
		private readonly Label _label = new Label { Dock = DockStyle.Top, AutoSize = true };
		private readonly ComboBox _comboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

		public ComboBoxField()
		{
			Controls.Add(_comboBox);
			Controls.Add(_label);
			Height = 42;
			_comboBox.SelectedIndexChanged += delegate
			{
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			};
		}

		public event EventHandler ValueChanged;

		public string LabelText
		{
			get { return _label.Text; }
			set { _label.Text = value; }
		}

		public IEnumerable DataSource
		{
			get { return _comboBox.Items; }
			set
			{
				// Setting replaces all the items; null leaves the list empty.
				_comboBox.Items.Clear();
				if (value != null)
					_comboBox.Items.AddRange(value.Cast<object>().ToArray());
			}
		}

		public object Value
		{
			get { return _comboBox.SelectedItem; }
			set { _comboBox.SelectedItem = value; }
		}
	}

	/// <summary>
	/// Shows an <see cref="ITable"/> in a grid, with the actions of its toolbar and menu models.
	/// </summary>
	public class TableView : UserControl
	{
		private readonly DataGridView _grid = new DataGridView
		{
			Dock = DockStyle.Fill,
			ReadOnly = true,
			AllowUserToAddRows = false,
			AllowUserToDeleteRows = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect,
			RowHeadersVisible = false,
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
			BackgroundColor = SystemColors.Window
		};
		private readonly ToolStrip _toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		private ITable _table;
		private ActionModel _toolbarModel;
		/// <summary>
		/// True while rows are rebuilt or the selection is set in code; the grid's own
		/// SelectionChanged is not passed on during that time.
		/// </summary>
		private bool _filling;

		public TableView()
		{
			Controls.Add(_grid);
			Controls.Add(_toolStrip);
			_grid.SelectionChanged += delegate
			{
				// The event is also not passed on while the control is hidden or being disposed.
				if (!_filling && Visible && !Disposing && SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
			};
		}

		public event EventHandler SelectionChanged;

		public DataGridView Grid
		{
			get { return _grid; }
		}

		public ITable Table
		{
			get { return _table; }
			set
			{
				if (_table != null)
					_table.Changed -= OnTableChanged;
				_table = value;
				if (_table != null)
					_table.Changed += OnTableChanged;
				Fill();
			}
		}

		public ISelection Selection
		{
			// Rows are read in grid order and mapped back to their items through Tag.
			get { return new Selection(_grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Tag)); }
			set
			{
				var items = value == null ? new object[0] : value.Items;
				// Setting the selection that is already there, in the same order, raises nothing;
				// otherwise exactly one SelectionChanged follows.
				if (items.SequenceEqual(Selection.Items))
					return;
				_filling = true;
				foreach (DataGridViewRow row in _grid.Rows)
					row.Selected = items.Contains(row.Tag);
				_filling = false;
				if (SelectionChanged != null)
					SelectionChanged(this, EventArgs.Empty);
			}
		}

		public ActionModel ToolbarModel
		{
			get { return _toolbarModel; }
			set
			{
				_toolbarModel = value;
				_toolStrip.Items.Clear();
				// The model must not be null. Each button stays in step with its action's Enabled
				// through EnabledChanged.
				foreach (var action in value.Actions)
				{
					var button = new ToolStripButton(action.Label) { Enabled = action.Enabled };
					var a = action;
					button.Click += delegate { a.Click(); };
					action.EnabledChanged += delegate { button.Enabled = a.Enabled; };
					_toolStrip.Items.Add(button);
				}
			}
		}

		public ActionModel MenuModel
		{
			set
			{
				// A new context menu is built on each set and replaces the grid's current one.
				var menu = new ContextMenuStrip();
				foreach (var action in value.Actions)
				{
					var item = new ToolStripMenuItem(action.Label) { Enabled = action.Enabled };
					var a = action;
					item.Click += delegate { a.Click(); };
					action.EnabledChanged += delegate { item.Enabled = a.Enabled; };
					menu.Items.Add(item);
				}
				_grid.ContextMenuStrip = menu;
			}
		}

		private void OnTableChanged(object sender, EventArgs e)
		{
			// Fill clears the selection, so it is read first and put back after the rows are
			// rebuilt.
			var selection = Selection;
			Fill();
			Selection = selection;
		}

		private void Fill()
		{
			_filling = true;
			_grid.Rows.Clear();
			_grid.Columns.Clear();
			if (_table != null)
			{
				foreach (var column in _table.Columns)
					_grid.Columns.Add(column.Name, column.Name);
				foreach (var item in _table.Items)
				{
					// Each row holds one value per table column, in column order, and its Tag
					// keeps the item for Selection.
					var index = _grid.Rows.Add(_table.Columns.Select(c => c.GetValue(item)).ToArray());
					_grid.Rows[index].Tag = item;
				}
			}
			_grid.ClearSelection();
			_filling = false;
		}
	}
}
