/*
 * Supplies localized strings for the study explorer's column headings and a code-sequence format.
 * It creates one ResourceManager on first use, bound to the "BrateRa.Veterinary.Explorer.Dicom.SR"
 * base name in this assembly. Each string property passes its key and the stored Culture to that
 * manager, so setting Culture changes the result of every later lookup.
 */
using System.Reflection;

#region ExplorerResources

/// <summary>
/// Typed wrapper over the "BrateRa.Veterinary.Explorer.Dicom.SR" resources in this assembly;
/// each property looks up one string by its key.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ExplorerResources
{
	/// <summary>
	/// Cached on the first read of ResourceManager and then shared by every string property.
	/// </summary>
	private static global::System.Resources.ResourceManager resourceMan;

	/// <summary>
	/// Stays null until Culture is set, and GetString treats a null culture as the current UI
	/// culture.
	/// </summary>
	private static global::System.Globalization.CultureInfo resourceCulture;

	internal ExplorerResources()
	{
	}

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Resources.ResourceManager ResourceManager
	{
		get
		{
			// This check takes no lock, so two threads arriving at once may each build a manager.
			// The last write wins, and both instances read the same resources.
			if (object.ReferenceEquals(resourceMan, null))
			{
				global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrateRa.Veterinary.Explorer.Dicom.SR", typeof(ExplorerResources).Assembly);
				resourceMan = temp;
			}
			return resourceMan;
		}
	}

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Globalization.CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		// This is a static field, so a new value applies to every caller and thread, not just the
		// one that set it.
		set
		{
			resourceCulture = value;
		}
	}

	internal static string ColumnHeadingAccessionNumber
	{
		get
		{
			// GetString returns null when the key is absent, and throws
			// MissingManifestResourceException when no resource set can be found for the base
			// name.
			return ResourceManager.GetString("ColumnHeadingAccessionNumber", resourceCulture);
		}
	}

	internal static string ColumnHeadingBreed
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingBreed", resourceCulture);
		}
	}

	internal static string ColumnHeadingModality
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingModality", resourceCulture);
		}
	}

	internal static string ColumnHeadingName
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingName", resourceCulture);
		}
	}

	internal static string ColumnHeadingPatientId
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingPatientId", resourceCulture);
		}
	}

	internal static string ColumnHeadingReferringPhysician
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingReferringPhysician", resourceCulture);
		}
	}

	internal static string ColumnHeadingResponsibleOrganization
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingResponsibleOrganization", resourceCulture);
		}
	}

	internal static string ColumnHeadingResponsiblePerson
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingResponsiblePerson", resourceCulture);
		}
	}

	internal static string ColumnHeadingSpecies
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingSpecies", resourceCulture);
		}
	}

	internal static string ColumnHeadingStudyDate
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingStudyDate", resourceCulture);
		}
	}

	internal static string ColumnHeadingStudyDescription
	{
		get
		{
			return ResourceManager.GetString("ColumnHeadingStudyDescription", resourceCulture);
		}
	}

	internal static string FormatCodeSequence
	{
		get
		{
			// The stored string is returned as it stands; callers fill in any placeholders it
			// holds.
			return ResourceManager.GetString("FormatCodeSequence", resourceCulture);
		}
	}
}

#endregion
