internal sealed partial class StudySearchResult
{
	/// <summary>
	/// The veterinary columns: species, breed, and the responsible person and organization.
	/// </summary>
	private void InitializeCustomColumns()
	{
		base.AddColumn(ExplorerResources.ColumnHeadingSpecies, s => s.PatientSpeciesDescription);
		base.AddColumn(ExplorerResources.ColumnHeadingBreed, s => s.PatientBreedDescription);
		base.AddColumn(ExplorerResources.ColumnHeadingResponsiblePerson, s => s.ResponsiblePerson);
		base.AddColumn(ExplorerResources.ColumnHeadingResponsibleOrganization, s => s.ResponsibleOrganization);
	}
}
