// Stand-in for the AIM 3 grid data service: submitted annotations are stored in the data folder and found again by query.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using AIMTCGAService;

namespace GridServer
{
	/// <summary>
	/// Keeps each submitted annotation as a file in the data folder's aim folder, and answers a
	/// query only by the target's element name and at most one attribute compared for equality,
	/// unlike a full CQL query, which can also nest associations and groups.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class AimDataService : AIM3DataServicePortType
	{
		private readonly GridData _data;

		public AimDataService(GridData data)
		{
			_data = data;
		}

		public submitResponse submit(submitRequest request)
		{
			foreach (var annotation in request.annotations ?? new string[0])
			{
				var document = new XmlDocument();
				try
				{
					document.LoadXml(annotation);
				}
				catch (XmlException e)
				{
					throw new FaultException("Malformed annotation: " + e.Message);
				}
				document.Save(Path.Combine(_data.AnnotationFolder, Guid.NewGuid().ToString("N") + ".xml"));
			}
			return new submitResponse();
		}

		public AIMTCGAService.queryResponse query(AIMTCGAService.queryRequest request)
		{
			var target = request.cqlQuery?.CQLQuery?.Target;
			if (target == null || string.IsNullOrEmpty(target.name))
				throw new FaultException("The query names no target");
			var element = target.name.Split('.').Last();
			var results = Directory.GetFiles(_data.AnnotationFolder, "*.xml").OrderBy(f => File.GetLastWriteTimeUtc(f)).Select(f =>
			{
				var document = new XmlDocument();
				document.Load(f);
				return document.DocumentElement;
			}).Where(e => e.LocalName == element && (target.Attribute == null || e.GetAttribute(target.Attribute.name) == target.Attribute.value));
			var response = new AIMTCGAService.queryResponse();
			response.CQLQueryResultCollection = new NBIAService.CQLQueryResults
			{
				targetClassname = target.name,
				ObjectResult = results.Select(e => new NBIAService.CQLObjectResult { Any = e }).ToArray()
			};
			return response;
		}

		/// <summary>
		/// These operations throw NotSupportedException here, while a real caGrid data service
		/// answers its resource-property and security-metadata calls.
		/// </summary>
		public queryByTransferResponse queryByTransfer(queryByTransferRequest request) { throw new NotSupportedException(); }
		public submitByTransferResponse submitByTransfer(submitByTransferRequest request) { throw new NotSupportedException(); }
		public GetMultipleResourcePropertiesResponse1 GetMultipleResourceProperties(GetMultipleResourcePropertiesRequest request) { throw new NotSupportedException(); }
		public GetResourcePropertyResponse1 GetResourceProperty(GetResourcePropertyRequest request) { throw new NotSupportedException(); }
		public AIMTCGAService.QueryResourcePropertiesResponse1 QueryResourceProperties(AIMTCGAService.QueryResourcePropertiesRequest request) { throw new NotSupportedException(); }
		public getServiceSecurityMetadataResponse getServiceSecurityMetadata(getServiceSecurityMetadataRequest request) { throw new NotSupportedException(); }
		public enumerationQueryResponse enumerationQuery(enumerationQueryRequest request) { throw new NotSupportedException(); }
	}
}
