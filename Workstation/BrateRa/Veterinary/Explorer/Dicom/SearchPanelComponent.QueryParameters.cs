using BrateRa.ImageViewer.StudyManagement;

public sealed partial class VeterinarySearchPanelComponent
{
	/// <summary>
	/// The base query with the four veterinary keys.
	/// </summary>
	public override QueryParameters GetQueryParameters()
	{
		var queryParams = base.GetQueryParameters();
		queryParams.Add("ResponsibleOrganization", this.ResponsibleOrganization);
		queryParams.Add("ResponsiblePerson", this.ResponsiblePerson);
		queryParams.Add("Species", this.Species);
		queryParams.Add("Breed", this.Breed);
		return queryParams;
	}
}
