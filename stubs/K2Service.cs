// Stand-in for the K2Service types that the K2ConfigHandler service shares with this tool, which
// can't be had here: the check service and check request records, and the Crypt helper.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace K2Service
{
    /// <summary>A service to watch: its name, machine and time windows.</summary>
    public class K2CheckService
    {
        public string m_Name;
        public string m_Machine;
        public K2CheckServiceDay m_AllDays;
        /// <summary>Indexed in DayOfWeek order, Sunday = 0.</summary>
        public K2CheckServiceDay[] m_Days = new K2CheckServiceDay[7];
    }

    public class K2CheckServiceDay
    {
        public K2CheckServiceTime[] m_Times;
    }

    public class K2CheckServiceTime
    {
        public TimeSpan m_FromTime;
        public TimeSpan m_ToTime;
    }

    /// <summary>The access rules of one web method.</summary>
    public class K2CheckRequest
    {
        public string m_WebMethod;
        public bool m_LocalAllowed;
        public bool m_LocalDisallowed;
        public bool m_LANAllowed;
        public bool m_LANDisallowed;
        public K2CheckRequestIPFilter[] m_IPFilters;
    }

    public class K2CheckRequestIPFilter
    {
        public IPAddress m_IP;
        public IPAddress m_Mask;
        public bool m_Allowed;
        public bool m_Disallowed;
    }

    /// <summary>
    /// AES with a key made from the key text (its SHA-256), a random IV stored in front of the
    /// cipher text, Base64 out.
    /// </summary>
    public static class Crypt
    {
        static Aes CreateAes(string sKey)
        {
            Aes oAes = Aes.Create();
            using (SHA256 oSha = SHA256.Create())
            {
                oAes.Key = oSha.ComputeHash(Encoding.UTF8.GetBytes(sKey));
            }
            return oAes;
        }

        public static string EncryptString(string sText, string sKey)
        {
            using (Aes oAes = CreateAes(sKey))
            {
                oAes.GenerateIV();
                using (MemoryStream oStream = new MemoryStream())
                {
                    oStream.Write(oAes.IV, 0, oAes.IV.Length);
                    using (CryptoStream oCrypto = new CryptoStream(oStream, oAes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] arrText = Encoding.UTF8.GetBytes(sText);
                        oCrypto.Write(arrText, 0, arrText.Length);
                    }
                    return Convert.ToBase64String(oStream.ToArray());
                }
            }
        }

        public static string DecryptString(string sText, string sKey)
        {
            byte[] arrData = Convert.FromBase64String(sText);
            using (Aes oAes = CreateAes(sKey))
            {
                byte[] arrIV = new byte[oAes.BlockSize / 8];
                Array.Copy(arrData, arrIV, arrIV.Length);
                oAes.IV = arrIV;
                using (ICryptoTransform oDecryptor = oAes.CreateDecryptor())
                {
                    byte[] arrText = oDecryptor.TransformFinalBlock(arrData, arrIV.Length, arrData.Length - arrIV.Length);
                    return Encoding.UTF8.GetString(arrText);
                }
            }
        }
    }
}
