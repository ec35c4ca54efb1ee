using System;
using System.Text;
using System.Security.Cryptography;


namespace CommonLibrary
{
    public class MD5Password
    {
         public MD5Password()
        {
        }

        public string getMd5Hash(string input)
        {
            //All classes derived from the abstract class HashAlgorithm. In cryptography, a hash function takes a binary string of any length as input and produces a binary string of a fixed length as output. 
            var md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash
            byte[] data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));

            //http://msdn.microsoft.com/en-us/library/system.text.stringbuilder.aspx
            // Create a new Stringbuilder to collect the bytes and create a string
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data  and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        public bool verifyMd5Hash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = getMd5Hash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
