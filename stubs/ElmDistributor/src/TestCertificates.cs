// Stand-in for the ELM distributor (see ElmDistributor.cs): the certificates of a test installation, self-signed and
// made once per data folder - service.pfx (the distributor's key), service.cer (what the program trusts) and
// client.pfx (the program's sending certificate); both .pfx have the password "elm".
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ElmDistributor
{
    public static class TestCertificates
    {
        public const string Password = "elm";

        /// <summary>Makes the certificates in <paramref name="dataDir"/> if missing; returns the distributor's (with key).</summary>
        public static X509Certificate2 Ensure(string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            var service = Path.Combine(dataDir, "service.pfx");
            if (!File.Exists(service))
            {
                File.WriteAllBytes(service, Make("CN=ELM Distributor Stand-in", out var certificate));
                File.WriteAllBytes(Path.Combine(dataDir, "service.cer"), certificate);
                File.WriteAllBytes(Path.Combine(dataDir, "client.pfx"), Make("CN=Payroll ELM Client", out _));
            }

            return new X509Certificate2(service, Password, X509KeyStorageFlags.Exportable);
        }

        private static byte[] Make(string name, out byte[] certificate)
        {
            var random = new SecureRandom();
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(random, 2048));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var builder = new X509V3CertificateGenerator();
            var subject = new X509Name(name);
            builder.SetSerialNumber(BigInteger.ProbablePrime(62, random));
            builder.SetIssuerDN(subject);
            builder.SetSubjectDN(subject);
            builder.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            builder.SetNotAfter(DateTime.UtcNow.AddYears(10));
            builder.SetPublicKey(keys.Public);
            var cert = builder.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));
            certificate = cert.GetEncoded();

            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry(name, new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(cert) });
            using (var stream = new MemoryStream())
            {
                store.Save(stream, Password.ToCharArray(), random);
                return stream.ToArray();
            }
        }
    }
}
