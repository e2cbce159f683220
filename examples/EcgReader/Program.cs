// Does the ECG toolkit host's part for its plug-ins: mono EcgReader.exe FILE
// It takes the plug-ins from ECGLoad.LoadPlugin, picks the reader for the file's extension, reads the file and prints
// the patient, the test date, the diagnosis statements and, for each lead, its name, sample rate and first samples.
using System;
using System.IO;
using System.Linq;
using ECGConversion;
using ECGConversion.MUSEXML;
using Schemas;

namespace EcgReader
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.WriteLine("usage: EcgReader FILE");
				return 2;
			}
			var extension = Path.GetExtension(args[0]).TrimStart('.');
			var plugin = ECGLoad.LoadPlugin().FirstOrDefault(p => string.Equals(p.Extension, extension, StringComparison.OrdinalIgnoreCase));
			if (plugin == null)
			{
				Console.WriteLine("No plug-in reads .{0} files", extension);
				return 1;
			}
			var reader = (IECGReader)Activator.CreateInstance(plugin.Reader);
			var ecg = reader.Read(args[0], 0, null) as MUSEXMLFormat;
			if (ecg == null)
			{
				Console.WriteLine("{0}: error {1}: {2}", plugin.Name, reader.LastError, reader.getErrorMessage());
				return 1;
			}
			var muse = ecg.RestingECG;
			var patient = muse.PatientDemographics;
			Console.WriteLine("Patient: {0}, {1} (ID {2}, {3}, born {4})", patient.PatientLastName, patient.PatientFirstName, patient.PatientID, patient.Gender, patient.DateofBirth);
			Console.WriteLine("Test: {0} {1}", muse.TestDemographics.AcquisitionDate, muse.TestDemographics.AcquisitionTime);
			foreach (var statement in muse.Diagnosis == null ? new DiagnosisStatement[0] : muse.Diagnosis.DiagnosisStatement)
				Console.WriteLine("Diagnosis: {0}", statement.StmtText);
			foreach (var waveform in (muse.Items ?? new object[0]).OfType<Waveform>())
				foreach (var lead in waveform.LeadData)
					Console.WriteLine("Lead {0} ({1}, {2} Hz): {3} {4}", lead.LeadID, waveform.WaveformType, waveform.SampleBase,
						string.Join(" ", MUSEXMLFormat.GetLeadSamples(lead).Take(8).Select(s => s.ToString("0.##"))), lead.LeadAmplitudeUnits);
			return 0;
		}
	}
}
