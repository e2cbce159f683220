// Stand-in for the NBIA (NCIA) core grid service: study time points and DICOM retrieval over the data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NBIAService;

namespace GridServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class NciaCoreService : NCIACoreServicePortType
	{
		private readonly GridData _data;
		private readonly string _baseAddress;

		public NciaCoreService(GridData data, string baseAddress)
		{
			_data = data;
			_baseAddress = baseAddress;
		}

		private List<string> StudyDates(string patientId)
		{
			var dates = _data.Match("patientId", patientId).Select(r => r.StudyDate).Distinct().OrderBy(d => d).ToList();
			if (dates.Count == 0)
				throw new FaultException("Unknown patient " + patientId);
			return dates;
		}

		private TransferServiceContextReference Transfer(string attribute, IEnumerable<string> values)
		{
			foreach (var value in values)
				if (!_data.Match(attribute, value).Any())
					throw new FaultException(string.Format("No data for {0} {1}", attribute, value));
			// No service here answers at this address, so the reference leads to no data; an NBIA
			// transfer context is where a client downloads the DICOM files.
			return new TransferServiceContextReference { EndpointReference = _baseAddress + "TransferServiceContext/" + Guid.NewGuid().ToString("N") };
		}

		public getNumberOfStudyTimePointForPatientResponse getNumberOfStudyTimePointForPatient(getNumberOfStudyTimePointForPatientRequest request)
		{
			return new getNumberOfStudyTimePointForPatientResponse(StudyDates(request.patientId).Count);
		}

		public retrieveDicomDataByNthStudyTimePointForPatientResponse retrieveDicomDataByNthStudyTimePointForPatient(retrieveDicomDataByNthStudyTimePointForPatientRequest request)
		{
			var dates = StudyDates(request.patientId);
			if (request.studyTimepoint < 1 || request.studyTimepoint > dates.Count)
				throw new FaultException(string.Format("Patient {0} has no study time point {1}", request.patientId, request.studyTimepoint));
			var studies = _data.Match("patientId", request.patientId).Where(r => r.StudyDate == dates[request.studyTimepoint - 1]).Select(r => r.StudyInstanceUid);
			return new retrieveDicomDataByNthStudyTimePointForPatientResponse(Transfer("studyInstanceUID", studies.Distinct()));
		}

		public retrieveDicomDataResponse retrieveDicomData(retrieveDicomDataRequest request)
		{
			var attribute = request.cQLQuery?.Target?.Attribute;
			// Only a single EQUAL_TO attribute is accepted here; a query with another predicate,
			// an association or a group, all of which CQL allows, is refused with a fault.
			if (attribute == null || attribute.predicate != Predicate.EQUAL_TO)
				throw new FaultException("The query must name one attribute EQUAL_TO a value");
			try
			{
				return new retrieveDicomDataResponse { TransferServiceContextReference = Transfer(attribute.name, new[] { attribute.value }) };
			}
			catch (ArgumentException e)
			{
				throw new FaultException(e.Message);
			}
		}

		public retrieveDicomDataByPatientIdResponse retrieveDicomDataByPatientId(retrieveDicomDataByPatientIdRequest request)
		{
			return new retrieveDicomDataByPatientIdResponse { TransferServiceContextReference = Transfer("patientId", new[] { request.patientId }) };
		}

		public retrieveDicomDataBySeriesUIDResponse retrieveDicomDataBySeriesUID(retrieveDicomDataBySeriesUIDRequest request)
		{
			return new retrieveDicomDataBySeriesUIDResponse(Transfer("seriesInstanceUID", new[] { request.seriesInstanceUID }));
		}

		public retrieveDicomDataByStudyUIDResponse retrieveDicomDataByStudyUID(retrieveDicomDataByStudyUIDRequest request)
		{
			return new retrieveDicomDataByStudyUIDResponse(Transfer("studyInstanceUID", new[] { request.studyInstanceUID }));
		}

		public retrieveDicomDataByPatientIdsResponse retrieveDicomDataByPatientIds(retrieveDicomDataByPatientIdsRequest request)
		{
			return new retrieveDicomDataByPatientIdsResponse(Transfer("patientId", request.patientIds ?? new string[0]));
		}

		public retrieveDicomDataBySeriesUIDsResponse retrieveDicomDataBySeriesUIDs(retrieveDicomDataBySeriesUIDsRequest request)
		{
			return new retrieveDicomDataBySeriesUIDsResponse(Transfer("seriesInstanceUID", request.seriesInstanceUids ?? new string[0]));
		}

		public retrieveDicomDataByStudyUIDsResponse retrieveDicomDataByStudyUIDs(retrieveDicomDataByStudyUIDsRequest request)
		{
			return new retrieveDicomDataByStudyUIDsResponse(Transfer("studyInstanceUID", request.studyInstanceUids ?? new string[0]));
		}

		public GetMultipleResourcePropertiesResponse1 GetMultipleResourceProperties(GetMultipleResourcePropertiesRequest request) { throw new NotSupportedException(); }
		public GetResourcePropertyResponse1 GetResourceProperty(GetResourcePropertyRequest request) { throw new NotSupportedException(); }
		public QueryResourcePropertiesResponse1 QueryResourceProperties(QueryResourcePropertiesRequest request) { throw new NotSupportedException(); }
		public getServiceSecurityMetadataResponse getServiceSecurityMetadata(getServiceSecurityMetadataRequest request) { throw new NotSupportedException(); }
		public queryResponse query(queryRequest request) { throw new NotSupportedException(); }
	}
}
