using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.ImageViewer.Explorer.Dicom;
using BrateRa.ImageViewer.StudyManagement;
using BrateRa.Dicom.Utilities;

[ExtensionOf(typeof(StudyBrowserComponentExtensionPoint))]
[AssociateView(typeof(StudyBrowserComponentViewExtensionPoint))]
public sealed class VeterinaryStudyBrowserComponent : BrateRa.ImageViewer.Explorer.Dicom.StudyBrowserComponent
{
	/// <summary>
	/// Creates a class that derives from <see cref="BrateRa.ImageViewer.Explorer.Dicom.SearchResult"/>, 
	/// which decides which columns are shown in the StudyBrowser table.
	/// </summary>
	/// <returns>A new <see cref="StudySearchResult"/> object.</returns>
	public override BrateRa.ImageViewer.Explorer.Dicom.SearchResult CreateSearchResult()
	{
		return new StudySearchResult();
	}

	/// <summary>
	/// Returns the query parameters to be sent with an open search request.
	/// </summary>
	public override QueryParameters OpenSearchQueryParams
	{
		// A new copy of the base parameters is built on each read, so the added keys never reach
		// the base collection.
		get
		{
			var queryParams = new QueryParameters(base.OpenSearchQueryParams);
			// Empty values add these keys to the open-search query without filtering on them.
			queryParams.Add("ResponsibleOrganization", "");
			queryParams.Add("ResponsiblePerson", "");
			queryParams.Add("Species", "");
			queryParams.Add("Breed", "");
			queryParams.Add("ReferringName", "");
			queryParams.Add("Modality", "");
			// "ResponsiblePerson" and "ResponsibleOrganization" are added a second time here; the
			// outcome depends on how QueryParameters handles duplicate keys.
			queryParams.Add("ResponsiblePerson", "");
			queryParams.Add("ResponsibleOrganization", "");
			return queryParams;
		}
	}
}
