/*
 * Produces a random 32-byte key and 16-byte vector and converts byte arrays to and from Base64
 * text. Generate fills keyB and vectB from one RNGCryptoServiceProvider created on first use and
 * kept for later calls. keyS and vectS are plain storage that Generate does not set. Encoding
 * turns Base64 text into bytes and throws FormatException on malformed input; Decoding turns bytes
 * into Base64.
 */
using System;
using System.Security.Cryptography;
namespace Utils
{
    public class SymKey
    {
        private RNGCryptoServiceProvider rng;
        public byte[] keyB
        {
            get { return keyPrB; }
            set { keyPrB = value; }
        }
        public byte[] vectB
        {
            get { return vectPrB; }
            set { vectPrB = value; }
        }
        public string keyS
        {
            get { return keyPrS; }
            set { keyPrS = value; }
        }
        public string vectS
        {
            get { return vectPrS; }
            set { vectPrS = value; }
        }
        private byte[] keyPrB;
        private byte[] vectPrB;
        private string keyPrS;
        private string vectPrS;

        /// <summary>
        /// Each call replaces both arrays with newly allocated ones.
        /// </summary>
        public void Generate()
        {
            KeyGen();
            VectGen();
        }
        private void KeyGen()
        {
            if (rng == null) rng = new RNGCryptoServiceProvider();
            byte[] key = new byte[32];
            rng.GetBytes(key);
            keyPrB = key;
        }
        private void VectGen()
        {
            if (rng == null) rng = new RNGCryptoServiceProvider();
            byte[] vect = new byte[16];
            rng.GetBytes(vect);
            vectPrB = vect;
        }
        public byte[] Encoding(string s)
        {
            return Convert.FromBase64String(s);
        }
        public string Decoding(byte[] b)
        {
            return Convert.ToBase64String(b);
        }

    }
}
