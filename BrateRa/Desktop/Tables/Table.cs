/*
 * Holds rows of one item type with typed columns, sorting, a selection value and clickable
 * actions. A Table keeps its BindingList sorted by sorting again after each change, and raises
 * Changed once per change; the columns' Compare decides the order. Selection wraps the chosen
 * items as an array. ActionModel collects ClickActions, and views follow their Enabled through
 * EnabledChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BrateRa.Desktop.Tables
{
	public interface ITableColumn
	{
		string Name { get; }
		object GetValue(object item);
		int Compare(object x, object y);
	}

	public abstract class TableColumnBase<T> : ITableColumn
	{
		protected TableColumnBase(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public abstract object GetValue(T item);

		public object GetValue(object item)
		{
			return GetValue((T)item);
		}

		public int Compare(object x, object y)
		{
			// Comparer.Default puts nulls first and needs the values to be IComparable; otherwise
			// it throws ArgumentException.
			return Comparer.Default.Compare(GetValue((T)x), GetValue((T)y));
		}
	}

	public class TableColumn<T, TValue> : TableColumnBase<T>
	{
		private readonly Func<T, TValue> _getter;

		public TableColumn(string name, Func<T, TValue> getter)
			: base(name)
		{
			_getter = getter;
		}

		public override object GetValue(T item)
		{
			return _getter(item);
		}
	}

	public class TableSortParams
	{
		public TableSortParams(ITableColumn column, bool ascending)
		{
			Column = column;
			Ascending = ascending;
		}

		public ITableColumn Column { get; }
		public bool Ascending { get; }
	}

	/// <summary>
	/// Rows and columns that a table view shows.
	/// </summary>
	public interface ITable
	{
		IList Items { get; }
		IEnumerable<ITableColumn> Columns { get; }
		event EventHandler Changed;
	}

	/// <summary>
	/// A table of items of one type; once sorted it keeps its items in that order as they change.
	/// </summary>
	public class Table<T> : ITable
	{
		private readonly BindingList<T> _items = new BindingList<T>();
		private readonly List<TableColumnBase<T>> _columns = new List<TableColumnBase<T>>();
		private TableSortParams _sortParams;
		private bool _sorting;

		public Table()
		{
			// Every list change sorts again when a sort is set, and Sort raises Changed itself.
			// The _sorting check stops Sort's own refill from coming back here.
			_items.ListChanged += delegate
			{
				if (_sorting)
					return;
				if (_sortParams != null)
					Sort(_sortParams);
				else if (Changed != null)
					Changed(this, EventArgs.Empty);
			};
		}

		public event EventHandler Changed;

		public BindingList<T> Items
		{
			get { return _items; }
		}

		public List<TableColumnBase<T>> Columns
		{
			get { return _columns; }
		}

		IList ITable.Items
		{
			get { return _items; }
		}

		IEnumerable<ITableColumn> ITable.Columns
		{
			get { return _columns.Cast<ITableColumn>(); }
		}

		public void Sort(TableSortParams sortParams)
		{
			_sortParams = sortParams;
			var sign = sortParams.Ascending ? 1 : -1;
			var sorted = _items.Select((item, index) => new { item, index }).ToList();
			// List.Sort is not stable, so ties fall back to the original position. Two rows with
			// equal keys keep their relative order, in descending order too, since the sign flips
			// only the column comparison.
			sorted.Sort((a, b) =>
			{
				var order = sign * sortParams.Column.Compare(a.item, b.item);
				return order != 0 ? order : a.index.CompareTo(b.index);
			});
			_sorting = true;
			// Events are off while the list is emptied and refilled, so listeners see one reset
			// from ResetBindings rather than one event per item.
			_items.RaiseListChangedEvents = false;
			_items.Clear();
			foreach (var x in sorted)
				_items.Add(x.item);
			_items.RaiseListChangedEvents = true;
			_items.ResetBindings();
			_sorting = false;
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	public interface ISelection
	{
		object Item { get; }
		object[] Items { get; }
	}

	public class Selection : ISelection
	{
		/// <summary>
		/// A shared empty selection; its Item is null.
		/// </summary>
		public static readonly Selection Empty = new Selection(new object[0]);

		public Selection(object item)
			: this(item == null ? new object[0] : new[] { item })
		{
		}

		public Selection(IEnumerable items)
		{
			// The items are copied to an array at construction, so later changes to the source
			// don't change the selection.
			Items = items.Cast<object>().ToArray();
		}

		public object Item
		{
			get { return Items.FirstOrDefault(); }
		}

		public object[] Items { get; }
	}
}

namespace BrateRa.Desktop.Actions
{
	/// <summary>
	/// An action that a toolbar button or menu item runs.
	/// </summary>
	public class ClickAction
	{
		private bool _enabled = true;

		public ClickAction(string label, Action click)
		{
			Label = label;
			Click = click;
		}

		public string Label { get; }
		public Action Click { get; }

		public bool Enabled
		{
			get { return _enabled; }
			set
			{
				_enabled = value;
				// Raised on every set, even when the value is unchanged.
				if (EnabledChanged != null)
					EnabledChanged(this, EventArgs.Empty);
			}
		}

		public event EventHandler EnabledChanged;
	}

	public class ActionModel
	{
		private readonly List<ClickAction> _actions = new List<ClickAction>();

		public IList<ClickAction> Actions
		{
			get { return _actions; }
		}

		/// <summary>
		/// Returns the new action so the caller can toggle its Enabled later.
		/// </summary>
		public ClickAction Add(string label, Action click)
		{
			var action = new ClickAction(label, click);
			_actions.Add(action);
			return action;
		}
	}
}
