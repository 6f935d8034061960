/*
 * Sends a cancellation request for a set of UUIDs through the BRALADOR client and turns the
 * acknowledgement XML that comes back into an Acuse inside a ReturnCancelacion. CancelarCfdi
 * checks the certificate and key, builds a PFX beside the certificate, and points the client at
 * the production or test address. It then sends the PFX bytes with the credentials and passes the
 * reply to ParseAcuse, which uses GetStatusMessage to attach a message to each status code.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Xml;
using System.IO;
using System.ServiceModel;
using MiteRia.Cancelacion;
using MiteRia.Returns;

namespace App.Documents
{
	internal sealed class CancelacionService
	{
		public CancelacionService()
		{
			// This replaces the culture of the thread that builds the service, and the change
			// lasts after construction. DateTime.Parse in ParseAcuse reads dates with that
			// culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResources.LookupString(1), false);
		}

		/// <summary>
		/// Failures before the service call escape as exceptions: wrong extensions, failed
		/// validation or a PFX that cannot be built. Failures during the call or while parsing come
		/// back in the result with IsCancelado false, and their text is appended to errorMessage.
		/// </summary>
		public ReturnCancelacion CancelarCfdi(ref string errorMessage, string[] uuids, string usuario, string password, string rfcEmisor, string certificatePath, string keyPath, string keyPassword, ServiceEnvironment.EnvironmentKind environment)
		{
			string workDirectory = Path.Combine(AppPaths.GetBaseDirectory(), StringResources.LookupString(12));
			string pfxPath = null;
			// Either extension mismatch stops the method before validation or PFX creation runs.
			if (!FileUtil.HasExtension(certificatePath, StringResources.LookupString(59)) || !FileUtil.HasExtension(keyPath, StringResources.LookupString(66)))
			{
				throw new Exception(StringResources.LookupString(73));
			}
			// Validation may write detail into errorMessage, and that detail is appended to the
			// thrown text.
			if (!SignatureHelper.ValidateCertificate(certificatePath, keyPath, keyPassword, rfcEmisor, DateTime.Now, workDirectory, ref errorMessage))
			{
				throw new Exception(StringResources.LookupString(217) + errorMessage);
			}
			// keyPassword is passed by ref, so the password later sent with the PFX is whatever
			// CreatePfx leaves in it. The PFX name drops the last three characters of the
			// certificate path and adds a resource suffix, so 'a.xyz' becomes 'a.' plus that
			// suffix. pfxPath below rebuilds the same string.
			if (!SignatureHelper.CreatePfx(certificatePath, keyPath, ref keyPassword, certificatePath.Substring(0, certificatePath.Length - 3) + StringResources.LookupString(266), ref errorMessage, workDirectory))
			{
				throw new Exception(StringResources.LookupString(273) + errorMessage);
			}
			pfxPath = certificatePath.Substring(0, certificatePath.Length - 3) + StringResources.LookupString(266);
			MiteRia.srvBraladorTimbrador.BRALADORClient client = new MiteRia.srvBraladorTimbrador.BRALADORClient();
			switch (environment)
			{
				case ServiceEnvironment.EnvironmentKind.Production:
				{
					// If the address begins with the resource prefix, the client gets a
					// BasicHttpBinding with transport security. Otherwise only the address changes
					// and the configured binding stays.
					if (StringResources.LookupString(326).StartsWith(StringResources.LookupString(419)))
					{
						BasicHttpBinding productionBinding = new BasicHttpBinding();
						productionBinding.Security.Mode = BasicHttpSecurityMode.Transport;
						client.Endpoint.Address = new EndpointAddress(StringResources.LookupString(326));
						client.Endpoint.Binding = productionBinding;
						break;
					}
					client.Endpoint.Address = new EndpointAddress(StringResources.LookupString(326));
					break;
				}
				case ServiceEnvironment.EnvironmentKind.Test:
				{
					if (StringResources.LookupString(430).StartsWith(StringResources.LookupString(419)))
					{
						BasicHttpBinding testBinding = new BasicHttpBinding();
						testBinding.Security.Mode = BasicHttpSecurityMode.Transport;
						client.Endpoint.Address = new EndpointAddress(StringResources.LookupString(430));
						client.Endpoint.Binding = testBinding;
						break;
					}
					client.Endpoint.Address = new EndpointAddress(StringResources.LookupString(430));
					break;
				}
				// Any other environment leaves the client on its configured endpoint.
				default:
				{
					break;
				}
			}
			string xml = "";
			Acuse acuse = new Acuse();
			ReturnCancelacion result = new ReturnCancelacion();
			try
			{
				// If the PFX is missing, the request is never sent; the exception below is caught
				// and reported as a generic error result.
				if (File.Exists(pfxPath))
				{
					xml = client.cancelaCFDI(usuario, password, rfcEmisor, FileUtil.ReadFile(pfxPath), keyPassword, uuids);
					acuse = ParseAcuse(xml, ref errorMessage);
					result.AcuseBE = acuse;
					// IsCancelado becomes true once the call returns and the reply parses,
					// whatever status codes it carries. Those codes are read from AcuseBE.
					result.IsCancelado = true;
					result.CodigoError = "";
					result.ErrorDetalle = "";
					return result;
				}
				throw new Exception(StringResources.LookupString(535));
			}
			catch (FaultException<MiteRia.srvBraladorTimbrador.BraladorException> fault)
			{
				// The service fault has to be caught before the general handler so that its code
				// and detail reach the result. The detail joins the fault's error and message with
				// a resource separator.
				result.CodigoError = fault.Detail.codigo;
				result.ErrorDetalle = fault.Detail.error + StringResources.LookupString(626) + fault.Detail.message;
				result.IsCancelado = false;
				errorMessage += result.ErrorDetalle;
				return result;
			}
			catch (Exception ex)
			{
				// Every other failure, including a parse failure rewrapped by ParseAcuse, gets a
				// fixed resource error code and the exception message.
				result.IsCancelado = false;
				result.CodigoError = StringResources.LookupString(633);
				result.ErrorDetalle = ex.Message;
				errorMessage += StringResources.LookupString(642) + ex.Message;
				return result;
			}
			finally
			{
				try
				{
					// Close can throw on a faulted channel, so Abort is the fallback that releases
					// it.
					client.Close();
				}
				catch (Exception)
				{
					client.Abort();
				}
				client = null;
				xml = null;
				acuse = null;
			}
		}

		/// <summary>
		/// Compares the status with fourteen resource codes in turn and returns the paired message.
		/// An unknown or null status yields an empty string.
		/// </summary>
		static string GetStatusMessage(string status)
		{
			string message = "";
			if (status == StringResources.LookupString(647))
			{
				message = StringResources.LookupString(745);
			}
			else if (status == StringResources.LookupString(654))
			{
				message = StringResources.LookupString(764);
			}
			else if (status == StringResources.LookupString(661))
			{
				message = StringResources.LookupString(807);
			}
			else if (status == StringResources.LookupString(668))
			{
				message = StringResources.LookupString(864);
			}
			else if (status == StringResources.LookupString(675))
			{
				message = StringResources.LookupString(933);
			}
			else if (status == StringResources.LookupString(682))
			{
				message = StringResources.LookupString(962);
			}
			else if (status == StringResources.LookupString(689))
			{
				message = StringResources.LookupString(1007);
			}
			else if (status == StringResources.LookupString(696))
			{
				message = StringResources.LookupString(1038);
			}
			else if (status == StringResources.LookupString(703))
			{
				message = StringResources.LookupString(1095);
			}
			else if (status == StringResources.LookupString(710))
			{
				message = StringResources.LookupString(1172);
			}
			else if (status == StringResources.LookupString(717))
			{
				message = StringResources.LookupString(1231);
			}
			else if (status == StringResources.LookupString(724))
			{
				message = StringResources.LookupString(1369);
			}
			else if (status == StringResources.LookupString(731))
			{
				message = StringResources.LookupString(1440);
			}
			else if (status == StringResources.LookupString(738))
			{
				message = StringResources.LookupString(1507);
			}
			return message;
		}

		/// <summary>
		/// Exactly one acknowledgement element is required; zero or several raise an exception.
		/// Every failure is rethrown as a plain Exception carrying only the message. This includes
		/// an attribute or child whose lookup returns null.
		/// </summary>
		Acuse ParseAcuse(string acuseXml, ref string errorMessage)
		{
			XmlDocument document = new XmlDocument();
			// With no resolver set, external resources referenced by the XML are not loaded.
			document.XmlResolver = null;
			XmlNodeList acuseNodes;
			XmlNodeList selloNodes;
			List<AcuseDetalle> detalles = new List<AcuseDetalle>();
			AcuseDetalle acuseDetalle;
			Acuse acuse = new Acuse();
			DateTime fecha;
			string rfc = "";
			try
			{
				document.LoadXml(acuseXml);
				acuseNodes = document.GetElementsByTagName(StringResources.LookupString(1576));
				selloNodes = document.GetElementsByTagName(StringResources.LookupString(1587));
				if (acuseNodes.Count == 1)
				{
					fecha = DateTime.Parse(acuseNodes[0].Attributes.GetNamedItem(StringResources.LookupString(1616)).Value);
					rfc = acuseNodes[0].Attributes.GetNamedItem(StringResources.LookupString(1627)).Value;
					// If a status attribute is present, it is one overall result and the detail
					// list stays empty. Without it, each folio element becomes an AcuseDetalle.
					if (acuseNodes[0].Attributes.GetNamedItem(StringResources.LookupString(1646)) != null)
					{
						acuse.Fecha = fecha;
						acuse.Rfc = rfc;
						acuse.AcuseXml = acuseXml;
						acuse.Status = acuseNodes[0].Attributes.GetNamedItem(StringResources.LookupString(1646)).Value;
						acuse.AcuseDetalle = new List<AcuseDetalle>();
						acuse.Sello = selloNodes[0].InnerText;
						// Assigning Status already set Mensaje through its setter; this line
						// replaces that value with the local lookup, as the folio loop does for
						// each detail.
						acuse.Mensaje = GetStatusMessage(acuse.Status);
					}
					else
					{
						acuseNodes = document.GetElementsByTagName(StringResources.LookupString(1667));
						foreach (XmlNode folioNode in acuseNodes)
						{
							acuseDetalle = new AcuseDetalle();
							acuseDetalle.UUID = folioNode[StringResources.LookupString(1680)].InnerText;
							acuseDetalle.Status = folioNode[StringResources.LookupString(1689)].InnerText;
							acuseDetalle.Mensaje = GetStatusMessage(acuseDetalle.Status);
							detalles.Add(acuseDetalle);
						}
						acuse.AcuseXml = acuseXml;
						acuse.AcuseDetalle = detalles;
						acuse.Rfc = rfc;
						acuse.Fecha = fecha;
						acuse.Sello = selloNodes[0].InnerText;
					}
					return acuse;
				}
				throw new Exception(StringResources.LookupString(1712));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				document = null;
				acuseNodes = null;
				detalles = null;
				acuseDetalle = null;
				rfc = null;
			}
		}
	}
}
