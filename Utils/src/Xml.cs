using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Data
{
    // Práce se soubory v datové složce (Config.ini), jejich šifrování a certifikáty
    public class Xml
    {
        private string folder;

        public Xml()
        {
            folder = Utils.Config.LoadPath();
        }

        /// <summary>
        /// Cesta k souboru v datové složce; oddělovač "\\" platí i mimo Windows
        /// </summary>
        public string FullPath(string file)
        {
            return Path.Combine(folder, file.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Dešifruje soubor (AES) do streamu
        /// </summary>
        public void LoadStream(string file, MemoryStream st, byte[] key, byte[] vect)
        {
            using (Aes aes = Aes.Create())
            using (FileStream fs = File.OpenRead(FullPath(file)))
            using (CryptoStream cs = new CryptoStream(fs, aes.CreateDecryptor(key, vect), CryptoStreamMode.Read))
            {
                cs.CopyTo(st);
            }
        }

        /// <summary>
        /// Zašifruje stream (AES) do souboru, složku případně založí
        /// </summary>
        public void SaveStream(string file, MemoryStream st, byte[] key, byte[] vect)
        {
            string path = FullPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (Aes aes = Aes.Create())
            using (FileStream fs = File.Create(path))
            using (CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(key, vect), CryptoStreamMode.Write))
            {
                st.CopyTo(cs);
            }
        }

        /// <summary>
        /// Před přepsáním uschová stávající verzi souboru jako .bak
        /// </summary>
        public void RenameFile(string file)
        {
            string path = FullPath(file);
            if (File.Exists(path)) File.Copy(path, path + ".bak", true);
        }

        /// <summary>
        /// Doplní čísla N všech souborů Project_N ve složce Project
        /// </summary>
        public void GetFileName(List<long> list)
        {
            string dir = FullPath("Project");
            if (!Directory.Exists(dir)) return;
            foreach (string file in Directory.GetFiles(dir, "Project_*"))
            {
                long num;
                if (long.TryParse(Path.GetFileName(file).Substring(8), out num)) list.Add(num);
            }
        }

        public X509Certificate2 FindCertificateFile_pfx(string passwCert, string path)
        {
            return new X509Certificate2(path, passwCert);
        }

        /// <summary>
        /// Certifikát s daným sériovým číslem z osobního úložiště aktuálního uživatele
        /// </summary>
        public X509Certificate2 FindCertificateStore(string sn, bool validOnly)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySerialNumber, sn, validOnly);
                if (found.Count == 0) throw new Exception("Certifikát nebyl v úložišti nalezen");
                return found[0];
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Nahradí element šifrovanými daty (AES-256), klíč šifruje veřejným klíčem certifikátu pod jménem keyName
        /// </summary>
        public void EncryptAsymKey(XmlDocument doc, string element, X509Certificate2 cert, string keyName)
        {
            XmlElement elem = (XmlElement)doc.GetElementsByTagName(element)[0];
            using (RijndaelManaged sessionKey = new RijndaelManaged())
            {
                sessionKey.KeySize = 256;
                EncryptedKey encKey = new EncryptedKey();
                encKey.CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, (RSA)cert.PublicKey.Key, false));
                encKey.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);
                encKey.KeyInfo.AddClause(new KeyInfoName(keyName));

                EncryptedData encData = new EncryptedData();
                encData.Type = EncryptedXml.XmlEncElementUrl;
                encData.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);
                encData.KeyInfo.AddClause(new KeyInfoEncryptedKey(encKey));
                encData.CipherData.CipherValue = new EncryptedXml().EncryptData(elem, sessionKey, false);
                EncryptedXml.ReplaceElement(elem, encData, false);
            }
        }

        /// <summary>
        /// Dešifruje dokument soukromým klíčem certifikátu uloženým pod jménem keyName
        /// </summary>
        public void DecryptAsymKey(XmlDocument doc, X509Certificate2 cert, string keyName)
        {
            // Mono nezná identifikátory algoritmů XML Encryption
            CryptoConfig.AddAlgorithm(typeof(RijndaelManaged), EncryptedXml.XmlEncAES256Url);
            EncryptedXml exml = new EncryptedXml(doc);
            exml.AddKeyNameMapping(keyName, (RSA)cert.PrivateKey);
            exml.DecryptDocument();
        }
    }
}
