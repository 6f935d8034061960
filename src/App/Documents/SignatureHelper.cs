using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace App.Documents
{
	/// <summary>
	/// Checks a CSD (a DER .cer and a SAT .key, an encrypted PKCS#8 DER) and turns it into a PFX.
	/// </summary>
	internal static class SignatureHelper
	{
		const string UniqueIdentifierOid = "2.5.4.45";

		/// <summary>
		/// Returns false with the reason appended to errorMessage when the key does not open with
		/// the password, is not the certificate's, the date is outside the certificate's validity
		/// or the certificate's subject does not hold the RFC.
		/// </summary>
		internal static bool ValidateCertificate(string certificatePath, string keyPath, string keyPassword, string rfc, DateTime date, string workDirectory, ref string errorMessage)
		{
			try
			{
				using (X509Certificate2 certificate = X509CertificateLoader.LoadCertificateFromFile(certificatePath))
				using (RSA key = OpenKey(keyPath, keyPassword, ref errorMessage))
				{
					if (key == null)
					{
						return false;
					}
					if (!BelongsTo(key, certificate))
					{
						errorMessage += "La llave privada no corresponde al certificado.";
						return false;
					}
					if (date < certificate.NotBefore || date > certificate.NotAfter)
					{
						errorMessage += "El certificado no es vigente en la fecha " + date.ToString("s") + ".";
						return false;
					}
					if (!HoldsRfc(certificate, rfc))
					{
						errorMessage += "El certificado no pertenece al RFC " + rfc + ".";
						return false;
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				errorMessage += ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Writes a PKCS#12 with the certificate and its key at pfxPath, protected by the key's
		/// password.
		/// </summary>
		internal static bool CreatePfx(string certificatePath, string keyPath, ref string keyPassword, string pfxPath, ref string errorMessage, string workDirectory)
		{
			try
			{
				using (X509Certificate2 certificate = X509CertificateLoader.LoadCertificateFromFile(certificatePath))
				using (RSA key = OpenKey(keyPath, keyPassword, ref errorMessage))
				{
					if (key == null)
					{
						return false;
					}
					using (X509Certificate2 withKey = certificate.CopyWithPrivateKey(key))
					{
						File.WriteAllBytes(pfxPath, withKey.Export(X509ContentType.Pkcs12, keyPassword));
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				errorMessage += ex.Message;
				return false;
			}
		}

		static RSA OpenKey(string keyPath, string keyPassword, ref string errorMessage)
		{
			RSA key = RSA.Create();
			try
			{
				key.ImportEncryptedPkcs8PrivateKey(keyPassword, File.ReadAllBytes(keyPath), out _);
				return key;
			}
			catch (CryptographicException)
			{
				key.Dispose();
				errorMessage += "La llave privada no se pudo abrir con la contraseña dada.";
				return null;
			}
		}

		static bool BelongsTo(RSA key, X509Certificate2 certificate)
		{
			using (RSA publicKey = certificate.GetRSAPublicKey())
			{
				if (publicKey == null)
				{
					return false;
				}
				RSAParameters certificateParameters = publicKey.ExportParameters(false);
				RSAParameters keyParameters = key.ExportParameters(false);
				return certificateParameters.Modulus.AsSpan().SequenceEqual(keyParameters.Modulus)
					&& certificateParameters.Exponent.AsSpan().SequenceEqual(keyParameters.Exponent);
			}
		}

		/// <summary>
		/// The SAT writes "RFC" or "RFC / CURP" in the subject's x500UniqueIdentifier.
		/// </summary>
		static bool HoldsRfc(X509Certificate2 certificate, string rfc)
		{
			if (string.IsNullOrEmpty(rfc))
			{
				return false;
			}
			foreach (X500RelativeDistinguishedName name in certificate.SubjectName.EnumerateRelativeDistinguishedNames())
			{
				if (name.HasMultipleElements || name.GetSingleElementType().Value != UniqueIdentifierOid)
				{
					continue;
				}
				foreach (string part in (name.GetSingleElementValue() ?? "").Split('/'))
				{
					if (string.Equals(part.Trim(), rfc.Trim(), StringComparison.OrdinalIgnoreCase))
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
