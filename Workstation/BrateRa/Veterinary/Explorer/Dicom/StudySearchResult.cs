/*
 * Adds the study table's columns in a set order: extension, custom, instance-count, then server
 * columns. The table is then sorted on the column headed "Study Date".
 */
using System;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.Tables;
using BrateRa.ImageViewer.Explorer.Dicom;
using BrateRa.ImageViewer.StudyManagement;
using BrateRa.Dicom;
using BrateRa.Dicom.Utilities;

internal sealed partial class StudySearchResult : BrateRa.ImageViewer.Explorer.Dicom.SearchResult
{
	public StudySearchResult()
	{
	}

	protected override void InitializeTable()
	{
		base.InitializeExtensionColumns();

		InitializeCustomColumns();

		base.InitializeNumberOfInstancesColumn();
		base.InitializeServerColumns();

		// The sort comes last because it needs the columns to exist.
		TableColumnBase<StudyItem> sortColumn = base.FindColumn("Study Date");
		base.StudyTable.Sort(new TableSortParams(sortColumn, true));
	}


}
