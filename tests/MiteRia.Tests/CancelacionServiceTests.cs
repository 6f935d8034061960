/*
 * xUnit tests that drive CancelacionService.CancelarCfdi end to end against the in-process
 * Bralador stub, with throwaway CSDs generated into a temp folder. A single stub, and with it its
 * set of cancelled UUIDs, is shared by every test, so each test uses fresh GUIDs and only a
 * deliberate resend sees a repeat. Expected codes and texts are read from StringResources by
 * offset.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using App.Documents;
using MiteRia.Returns;
using Xunit;

namespace MiteRia.Tests
{
    public class CancelacionServiceTests
    {
        const string Usuario = "demo";
        const string Password = "secreto";
        const string Rfc = "AAA010101AAA";
        const string KeyPassword = "12345678a";

        /// <summary>
        /// Lazy's default thread-safe mode starts the listener at most once per process, even if
        /// test classes run in parallel.
        /// </summary>
        static readonly Lazy<System.Net.HttpListener> Stub = new Lazy<System.Net.HttpListener>(() => Bralador.BraladorStub.Start(Usuario, Password));
        /// <summary>
        /// xUnit builds a new instance for each test, so each test writes its CSD files into its
        /// own directory.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory("miteria").FullName;

        public CancelacionServiceTests()
        {
            // Reading Value starts the stub before any test body runs; if the port cannot be
            // bound, Start throws and every test fails here.
            Assert.True(Stub.Value.IsListening);
        }

        /// <summary>
        /// Writes a CSD as the SAT issues it: a DER .cer whose subject holds the RFC in
        /// x500UniqueIdentifier, and an encrypted PKCS#8 DER .key.
        /// </summary>
        (string cer, string key) MakeCsd(string name, string rfc, DateTimeOffset notBefore, DateTimeOffset notAfter)
        {
            RSA key = RSA.Create(2048);
            X500DistinguishedNameBuilder subject = new X500DistinguishedNameBuilder();
            subject.AddCommonName("EMPRESA DE PRUEBA");
            subject.Add("2.5.4.45", rfc + " / XEXX010101HNEXXXA4");
            CertificateRequest request = new CertificateRequest(subject.Build(), key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            string cer = Path.Combine(folder, name + ".cer");
            string keyPath = Path.Combine(folder, name + ".key");
            // ValidateCertificate compares key, dates and RFC but builds no chain, so a
            // self-signed certificate passes.
            using (X509Certificate2 certificate = request.CreateSelfSigned(notBefore, notAfter))
            {
                // Exporting as Cert writes DER without the private key, in the form of a SAT .cer.
                File.WriteAllBytes(cer, certificate.Export(X509ContentType.Cert));
            }
            // Encrypted PKCS#8 DER (AES-256-CBC, SHA-256, 1000 iterations), the form that OpenKey
            // reads with ImportEncryptedPkcs8PrivateKey.
            File.WriteAllBytes(keyPath, key.ExportEncryptedPkcs8PrivateKey(KeyPassword, new PbeParameters(PbeEncryptionAlgorithm.Aes256Cbc, HashAlgorithmName.SHA256, 1000)));
            return (cer, keyPath);
        }

        (string cer, string key) MakeCsd(string name = "csd")
        {
            // NotBefore a day back keeps the current time inside the validity window.
            return MakeCsd(name, Rfc, DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
        }

        /// <summary>
        /// A new CSD is made on every call, so two calls in one test sign with different keys.
        /// </summary>
        ReturnCancelacion Cancel(ref string errorMessage, string[] uuids, string usuario = Usuario, ServiceEnvironment.EnvironmentKind environment = ServiceEnvironment.EnvironmentKind.Test)
        {
            (string cer, string key) = MakeCsd();
            return new CancelacionService().CancelarCfdi(ref errorMessage, uuids, usuario, Password, Rfc, cer, key, KeyPassword, environment);
        }

        [Fact]
        public void CancelsUuidsAndReportsThoseCancelledBefore()
        {
            string first = Guid.NewGuid().ToString();
            string second = Guid.NewGuid().ToString();
            string errorMessage = "";

            // The third entry is no GUID, so the stub gives it a different status from the two
            // real ones.
            ReturnCancelacion result = Cancel(ref errorMessage, new[] { first, second, "no-es-uuid" });

            Assert.True(result.IsCancelado, errorMessage);
            // No established TCP connection to the stub's port may remain after the call.
            Assert.DoesNotContain(IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections(), c => c.RemoteEndPoint.Port == new Uri(Bralador.BraladorStub.Address).Port && c.State == TcpState.Established);
            Assert.Equal("", result.CodigoError);
            Assert.Equal(Rfc, result.AcuseBE.Rfc);
            // A 2048-bit key from MakeCsd gives a 256-byte signature, so Sello is expected to hold
            // the stub's SignatureValue intact.
            Assert.Equal(256, Convert.FromBase64String(result.AcuseBE.Sello).Length);
            Assert.Equal(new[] { first, second, "no-es-uuid" }, result.AcuseBE.AcuseDetalle.Select(d => d.UUID));
            Assert.Equal(new[] { 647, 647, 675 }.Select(StringResources.LookupString), result.AcuseBE.AcuseDetalle.Select(d => d.Status));
            Assert.Equal(new[] { 745, 745, 933 }.Select(StringResources.LookupString), result.AcuseBE.AcuseDetalle.Select(d => d.Mensaje));

            // The stub's shared set already holds the first GUID, so a repeat status and message
            // are expected.
            result = Cancel(ref errorMessage, new[] { first });

            Assert.Equal(StringResources.LookupString(654), result.AcuseBE.AcuseDetalle.Single().Status);
            Assert.Equal(StringResources.LookupString(764), result.AcuseBE.AcuseDetalle.Single().Mensaje);
        }

        [Fact]
        public void NoUuidsGivesOneStatusForTheRequest()
        {
            string errorMessage = "";

            // With no UUIDs the stub puts a status on the acuse itself and adds no Folios, so only
            // Status and Mensaje carry the answer.
            ReturnCancelacion result = Cancel(ref errorMessage, new string[0]);

            Assert.True(result.IsCancelado, errorMessage);
            Assert.Empty(result.AcuseBE.AcuseDetalle);
            Assert.Equal(StringResources.LookupString(689), result.AcuseBE.Status);
            Assert.Equal(StringResources.LookupString(1007), result.AcuseBE.Mensaje);
        }

        [Fact]
        public void ServiceFaultAndUnreachableServiceAreReported()
        {
            string errorMessage = "";
            // A wrong user makes the stub raise fault code 1001; the result is expected to carry
            // that code and the same detail that was appended to errorMessage.
            ReturnCancelacion refused = Cancel(ref errorMessage, new[] { Guid.NewGuid().ToString() }, usuario: "otro");

            Assert.False(refused.IsCancelado);
            Assert.Equal("1001", refused.CodigoError);
            Assert.Contains(StringResources.LookupString(626), refused.ErrorDetalle);
            Assert.Equal(refused.ErrorDetalle, errorMessage);

            errorMessage = "";
            // The test expects Production to be unreachable here, so there is no acuse and
            // errorMessage gets a fixed prefix before the detail.
            ReturnCancelacion unreachable = Cancel(ref errorMessage, new[] { Guid.NewGuid().ToString() }, environment: ServiceEnvironment.EnvironmentKind.Production);

            Assert.False(unreachable.IsCancelado);
            Assert.Null(unreachable.AcuseBE);
            Assert.Equal(StringResources.LookupString(633), unreachable.CodigoError);
            Assert.Equal(StringResources.LookupString(642) + unreachable.ErrorDetalle, errorMessage);
        }

        [Fact]
        public void InputErrorsThrowBeforeAnyCall()
        {
            (string cer, string key) = MakeCsd();
            string[] uuids = { Guid.NewGuid().ToString() };
            // Assert.Throws matches the exact type, so the call must throw Exception itself, not a
            // subclass.
            string Fails(string cerPath, string keyPath, string rfc, string keyPassword)
            {
                string errorMessage = "";
                Exception ex = Assert.Throws<Exception>(() => new CancelacionService().CancelarCfdi(ref errorMessage, uuids, Usuario, Password, rfc, cerPath, keyPath, keyPassword, ServiceEnvironment.EnvironmentKind.Test));
                return ex.Message;
            }

            // Here the key path ends in .txt instead of .key.
            Assert.Equal(StringResources.LookupString(73), Fails(cer, key + ".txt", Rfc, KeyPassword));

            (string expiredCer, string expiredKey) = MakeCsd("expired", Rfc, DateTimeOffset.Now.AddYears(-5), DateTimeOffset.Now.AddYears(-1));
            (string otherCer, _) = MakeCsd("other");
            // Four causes (wrong RFC, wrong key password, expired certificate, a key that is not
            // the certificate's) must share one message prefix yet give four different messages.
            string[] validationErrors =
            {
                Fails(cer, key, "BBB020202BBB", KeyPassword),
                Fails(cer, key, Rfc, "otra"),
                Fails(expiredCer, expiredKey, Rfc, KeyPassword),
                Fails(otherCer, key, Rfc, KeyPassword),
            };
            Assert.All(validationErrors, message => Assert.StartsWith(StringResources.LookupString(217), message));
            Assert.Equal(validationErrors.Length, validationErrors.Distinct().Count());
        }
    }
}
