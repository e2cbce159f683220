/*
 * Reads a hand-built resting ECG XML document through the plugin that ECGLoad registers for the
 * "xml" extension, then checks demographics, measurements, the diagnosis and scaled lead samples.
 * ReadFile is the shared path: it writes the bytes to a uniquely named temp file, creates the
 * reader from the plugin and hands the reader back, so a test can inspect LastError even when Read
 * returns null. The last test feeds the same bytes, after a padding offset, to both the byte-array
 * and the stream overloads.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ECGConversion;
using ECGConversion.MUSEXML;
using Schemas;
using Xunit;

namespace Tests
{
	public class EcgTests
	{
		/// <summary>
		/// Each sample becomes two bytes in machine byte order, and the bytes are Base64-encoded at
		/// 4.88 microvolts per bit, so a raw 100 should read back as 488.
		/// </summary>
		private static string Lead(string id, params short[] samples)
		{
			return "<LeadData><LeadAmplitudeUnitsPerBit>4.88</LeadAmplitudeUnitsPerBit><LeadAmplitudeUnits>MICROVOLTS</LeadAmplitudeUnits><LeadID>" + id + "</LeadID>" +
				"<WaveFormData>" + Convert.ToBase64String(samples.SelectMany(BitConverter.GetBytes).ToArray()) + "</WaveFormData></LeadData>";
		}

		/// <summary>
		/// Encoded as ISO-8859-1 to match the XML declaration, so the non-ASCII letter in the last
		/// name is stored as a single byte that the reader must decode.
		/// </summary>
		private static readonly byte[] Muse = Encoding.GetEncoding("ISO-8859-1").GetBytes(
			"<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\n<!DOCTYPE RestingECG SYSTEM \"restecg.dtd\">\n<RestingECG>" +
			"<PatientDemographics><PatientID>0012345</PatientID><Gender>FEMALE</Gender><WeightKG>61.5</WeightKG><PatientLastName>G\u00f6rz</PatientLastName><PatientFirstName>Ana</PatientFirstName></PatientDemographics>" +
			"<TestDemographics><AcquisitionDate>04-03-2024</AcquisitionDate><AcquisitionTime>10:15:00</AcquisitionTime></TestDemographics>" +
			"<RestingECGMeasurements><VentricularRate>72</VentricularRate><QTCorrected>416</QTCorrected><ECGSampleBase>500</ECGSampleBase></RestingECGMeasurements>" +
			"<Diagnosis><DiagnosisStatement><StmtFlag>ENDSLINE</StmtFlag><StmtText>Normal sinus rhythm</StmtText></DiagnosisStatement></Diagnosis>" +
			"<Waveform><WaveformType>Rhythm</WaveformType><SampleBase>500</SampleBase>" + Lead("I", 0, 100, -50) + Lead("II", 10, 20, 30) + "</Waveform></RestingECG>");

		private static MUSEXMLFormat ReadFile(byte[] content, out MUSEXMLReader reader)
		{
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllBytes(path, content);
			try
			{
				// Single throws unless exactly one loaded plugin claims the "xml" extension.
				var plugin = ECGLoad.LoadPlugin().Single(p => p.Extension == "xml");
				reader = (MUSEXMLReader)Activator.CreateInstance(plugin.Reader);
				return (MUSEXMLFormat)reader.Read(path, 0, null);
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void MuseFileGivesDemographicsMeasurementsAndLeads()
		{
			MUSEXMLReader reader;
			var ecg = ReadFile(Muse, out reader).RestingECG;
			Assert.Equal(0, reader.LastError);
			Assert.Equal("G\u00f6rz", ecg.PatientDemographics.PatientLastName);
			Assert.Equal(Item1ChoiceType.WeightKG, ecg.PatientDemographics.Item1ElementName);
			Assert.Equal(61.5m, ecg.PatientDemographics.Item1);
			Assert.Equal("04-03-2024", ecg.TestDemographics.AcquisitionDate);
			Assert.Equal("72", ecg.RestingECGMeasurements.VentricularRate);
			Assert.Equal("Normal sinus rhythm", ecg.Diagnosis.DiagnosisStatement.Single().StmtText);
			var waveform = ecg.Items.OfType<Waveform>().Single();
			Assert.Equal(500, waveform.SampleBase);
			Assert.Equal(new[] { "I", "II" }, waveform.LeadData.Select(l => l.LeadID));
			// Each sample is the raw value times units per bit: 100 × 4.88 = 488 and -50 × 4.88 =
			// -244, rounded to absorb floating-point error.
			Assert.Equal(new[] { 0, 488, -244 }, MUSEXMLFormat.GetLeadSamples(waveform.LeadData[0]).Select(s => (int)Math.Round(s)));
		}

		[Fact]
		public void OtherDocumentsAndMissingFilesAreRefused()
		{
			MUSEXMLReader reader;
			Assert.Null(ReadFile(Encoding.UTF8.GetBytes("<AnnotatedECG xmlns=\"urn:hl7-org:v3\"/>"), out reader));
			Assert.Equal(2, reader.LastError);
			Assert.Equal("Not a MUSE-XML file", reader.getErrorMessage());
			Assert.Null(ReadFile(Encoding.UTF8.GetBytes("not xml at all"), out reader));
			Assert.Equal(2, reader.LastError);
			// Reuses the reader from the previous call; a nonexistent path gives LastError 1
			// instead of an exception.
			Assert.Null(reader.Read(Path.Combine(Path.GetTempPath(), "no-such-ecg.xml"), 0, null));
			Assert.Equal(1, reader.LastError);
			Assert.Equal("No file found", reader.getErrorMessage());
		}

		[Fact]
		public void StreamAndByteArrayReadTheSame()
		{
			var reader = new MUSEXMLReader();
			// Seven zero bytes come before the document, so offset 7 must skip exactly the
			// padding.
			var padded = new byte[7].Concat(Muse).ToArray();
			var fromBytes = ((MUSEXMLFormat)reader.Read(padded, 7, null)).RestingECG;
			// The stream is left at position 0, so the stream overload must apply the offset
			// itself.
			var stream = new MemoryStream(padded) { Position = 0 };
			var fromStream = ((MUSEXMLFormat)reader.Read(stream, 7, null)).RestingECG;
			Assert.Equal(fromBytes.PatientDemographics.PatientID, fromStream.PatientDemographics.PatientID);
			var leads = new[] { fromBytes, fromStream }.Select(e => e.Items.OfType<Waveform>().Single().LeadData.Select(l => l.WaveFormData)).ToList();
			Assert.Equal(leads[0], leads[1]);
		}
	}
}
