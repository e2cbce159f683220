/*
 * Adds four veterinary text criteria to the base DICOM search panel: responsible organization,
 * responsible person, species and breed. Each setter stores null as an empty string and raises
 * NotifyPropertyChanged with the property name. Clear empties these four before the base resets
 * its own criteria. Search stops on validation errors and otherwise raises a search request built
 * by GetQueryParameters.
 */
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.Validation;
using BrateRa.ImageViewer.Explorer.Dicom;
using BrateRa.ImageViewer.StudyManagement;

/// <summary>
/// The panel below names this point in AssociateView, and its view is taken from here.
/// </summary>
[ExtensionPoint]
public sealed class ApplicationComponentViewExtensionPoint : BrateRa.Common.ExtensionPoint<BrateRa.Desktop.IApplicationComponentView>
{}

[ExtensionOf(typeof(SearchPanelComponentExtensionPoint))]
[AssociateView(typeof(ApplicationComponentViewExtensionPoint))]
public sealed partial class VeterinarySearchPanelComponent : BrateRa.ImageViewer.Explorer.Dicom.SearchPanelComponent
{

	/// <summary>
	/// Starting from an empty string matches what the setters store for null, so the getters never
	/// return null.
	/// </summary>
	private string _ResponsibleOrganization = "";
	private string _ResponsiblePerson = "";
	private string _Species = "";
	private string _Breed = "";

	/// <summary>
	/// Initializes a new instance of the <see cref="VeterinarySearchPanelComponent" /> class.
	/// </summary>
	public VeterinarySearchPanelComponent()
	{
	}

	/// <summary>
	/// Responsible Organization
	/// </summary>
	public string ResponsibleOrganization
	{
		get { return _ResponsibleOrganization; }
		set
		{
			_ResponsibleOrganization = value ?? "";
			this.NotifyPropertyChanged("ResponsibleOrganization");
		}
	}

	/// <summary>
	/// Responsible Person
	/// </summary>
	public string ResponsiblePerson
	{
		get { return _ResponsiblePerson; }
		set
		{
			_ResponsiblePerson = value ?? "";
			this.NotifyPropertyChanged("ResponsiblePerson");
		}
	}

	/// <summary>
	/// Species
	/// </summary>
	public string Species
	{
		get { return _Species; }
		set
		{
			_Species = value ?? "";
			this.NotifyPropertyChanged("Species");
		}
	}

	/// <summary>
	/// Breed
	/// </summary>
	public string Breed
	{
		get { return _Breed; }
		set
		{
			_Breed = value ?? "";
			this.NotifyPropertyChanged("Breed");
		}
	}


	public override void Clear()
	{
		// These go through the setters, not the fields, so each reset also raises a change
		// notification.
		this.ResponsibleOrganization = "";
		this.ResponsiblePerson = "";
		this.Species = "";
		this.Breed = "";
		base.Clear();
	}

	public override void Search()
	{
		// With errors, the messages are shown and no request is raised. Otherwise the messages are
		// hidden before the search goes out.
		if (this.HasValidationErrors)
		{
			base.ShowValidation(true);
			return;
		}
		base.ShowValidation(false);

		var args = new SearchRequestedEventArgs(GetQueryParameters());
		OnSearchRequested(args);
	}
}
