// Stand-in for the PAC's SOAP cancellation service (BRALADOR), which can't be had here. It listens
// on the string table's Test endpoint and serves the one operation that the library calls,
// cancelaCFDI (SOAP 1.1), doing the work from its input: it checks the account and the PFX, keeps
// the UUIDs that it cancelled in this run and signs each acuse with the PFX's key.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Bralador
{
	public static class BraladorStub
	{
		public const string Address = "http://localhost:8075/BRALADOR/";
		static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		static readonly XNamespace Service = "http://MApeados/";

		public static void Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("uso: Bralador <usuario> <password>");
				Environment.Exit(2);
			}
			Start(args[0], args[1]);
			Console.WriteLine("Bralador escucha en " + Address);
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>
		/// Serves cancelaCFDI for this account on a background thread until the listener stops.
		/// </summary>
		public static HttpListener Start(string usuario, string password)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(Address);
			listener.Start();
			HashSet<Guid> cancelled = new HashSet<Guid>();
			Thread thread = new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					try
					{
						context = listener.GetContext();
					}
					catch (Exception)
					{
						return;
					}
					Serve(context, usuario, password, cancelled);
				}
			});
			thread.IsBackground = true;
			thread.Start();
			return listener;
		}

		static void Serve(HttpListenerContext context, string usuario, string password, HashSet<Guid> cancelled)
		{
			XElement body;
			try
			{
				XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Element(Service + "cancelaCFDI");
				body = new XElement(Service + "cancelaCFDIResponse", new XElement("return", Cancel(call, usuario, password, cancelled)));
			}
			catch (BraladorFault fault)
			{
				context.Response.StatusCode = 500;
				body = new XElement(Soap + "Fault",
					new XElement("faultcode", "S:Server"),
					new XElement("faultstring", fault.Message),
					new XElement("detail", new XElement(Service + "BraladorException",
						new XElement("codigo", fault.Codigo),
						new XElement("error", fault.Error),
						new XElement("message", fault.Message))));
			}
			catch (Exception ex)
			{
				context.Response.StatusCode = 500;
				body = new XElement(Soap + "Fault", new XElement("faultcode", "S:Client"), new XElement("faultstring", ex.Message));
			}
			XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap), new XElement(Soap + "Body", body));
			byte[] reply = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = reply.Length;
			context.Response.OutputStream.Write(reply, 0, reply.Length);
			context.Response.Close();
		}

		static string Cancel(XElement call, string usuario, string password, HashSet<Guid> cancelled)
		{
			if ((string)call.Element("usuario") != usuario || (string)call.Element("password") != password)
			{
				throw new BraladorFault("1001", "Cuenta rechazada", "El usuario o la contraseña no son válidos.");
			}
			RSA key;
			try
			{
				key = X509CertificateLoader.LoadPkcs12(Convert.FromBase64String((string)call.Element("pfx")), (string)call.Element("pfxPassword")).GetRSAPrivateKey();
			}
			catch (Exception)
			{
				key = null;
			}
			if (key == null)
			{
				throw new BraladorFault("1002", "PFX rechazado", "El PFX no se pudo abrir con la contraseña dada.");
			}
			XElement acuse = new XElement("Acuse",
				new XAttribute("Fecha", DateTime.Now.ToString("s")),
				new XAttribute("RfcEmisor", (string)call.Element("rfcEmisor") ?? ""));
			List<XElement> uuids = new List<XElement>(call.Elements("uuids"));
			if (uuids.Count == 0)
			{
				acuse.Add(new XAttribute("CodEstatus", "301"));
			}
			lock (cancelled)
			{
				foreach (XElement uuid in uuids)
				{
					Guid guid;
					string status = !Guid.TryParse(uuid.Value, out guid) ? "205" : cancelled.Add(guid) ? "201" : "202";
					acuse.Add(new XElement("Folios", new XElement("UUID", uuid.Value), new XElement("EstatusUUID", status)));
				}
			}
			byte[] signature = key.SignData(Encoding.UTF8.GetBytes(acuse.ToString(SaveOptions.DisableFormatting)), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			acuse.Add(new XElement("Signature", new XElement("SignatureValue", Convert.ToBase64String(signature))));
			return acuse.ToString(SaveOptions.DisableFormatting);
		}

		sealed class BraladorFault : Exception
		{
			public readonly string Codigo;
			public readonly string Error;

			public BraladorFault(string codigo, string error, string message) : base(message)
			{
				Codigo = codigo;
				Error = error;
			}
		}
	}
}
