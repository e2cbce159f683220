namespace Schemas
{
	/// <summary>
	/// The element that holds a patient's height.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
	public enum ItemChoiceType
	{
		HeightIN,
		HeightCM
	}

	/// <summary>
	/// The element that holds a patient's weight.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
	public enum Item1ChoiceType
	{
		WeightKG,
		WeightLBS
	}

	/// <summary>
	/// The element that names an interval measurement's calculation method.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
	public enum ItemChoiceType1
	{
		BeatIntervalCalculationMethod,
		BeatPOffsetCalculationMethod,
		BeatPOnsetCalculationMethod,
		BeatQOffsetCalculationMethod,
		BeatQOnsetCalculationMethod,
		BeatTOffsetCalculationMethod,
		LeadIntervalCalculationMethod,
		LeadPOffsetCalculationMethod,
		LeadPOnsetCalculationMethod,
		LeadQOffsetCalculationMethod,
		LeadQOnsetCalculationMethod,
		LeadTOffsetCalculationMethod
	}
}
