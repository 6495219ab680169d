using System;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.IO;
using System.ServiceProcess;
using System.Security.Cryptography;

namespace RalnoRia
{
    public class MeltaniaSerializeObject
    {
        public static bool SerializeObject(object oObjectToSerialize, string sFileToSerialize)
        {
            Stream stream = null;
            bool bOk = true;

            try
            {
                IFormatter formatter = new BinaryFormatter();

                stream = new FileStream(sFileToSerialize, FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(stream, oObjectToSerialize);
            }
            catch (System.Exception e)
            {
                System.Console.Write("Errore nella serializzazione. Err.: " + e.Message);
                bOk = false;
            }
            if (stream != null) stream.Close();
            return bOk;
        }

        public static object DeserializeObject(string sFileToDeserialize)
        {
            Stream stream = null;
            object obj = null;

            try
            {
                IFormatter formatter = new BinaryFormatter();
                stream = new FileStream(sFileToDeserialize, FileMode.Open, FileAccess.Read, FileShare.None);
                obj = (object)formatter.Deserialize(stream);
            }
            catch (System.Exception e)
            {
                System.Console.Write("Errore nella deserializzazione. Err.: " + e.Message);
                obj = null;
            }
            if (stream != null) stream.Close();
            return obj;
        }

        public static bool CryptSerializeObject(object oObjectToSerialize, string sFileSerialize, string sKey, string sIV)
        {
            bool bOk = true;

            FileStream fs = null;
            DESCryptoServiceProvider cryptic = null;
            CryptoStream cs = null;
            IFormatter formatter = null;

            try
            {
                fs = new FileStream(sFileSerialize, FileMode.Create, System.IO.FileAccess.Write);
                cryptic = new DESCryptoServiceProvider();
                cryptic.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                cryptic.IV = ASCIIEncoding.ASCII.GetBytes(sIV);
                cs = new CryptoStream(fs, cryptic.CreateEncryptor(), CryptoStreamMode.Write);
                formatter = new BinaryFormatter();
                formatter.Serialize(cs, oObjectToSerialize);
                cs.Close();
                fs.Close();
            }
            catch (System.Exception e)
            {
                System.Console.Write("Errore nella funzione CryptSerializeObject. Errore: " + e.Message);
                bOk = false;
            }

            return bOk;
        }

        public static object DecryptSerializeObject(string sFileSerialize, string sKey, string sIV)
        {
            object oRet = null;

            FileStream fs = null;
            DESCryptoServiceProvider cryptic = null;
            CryptoStream cs = null;
            IFormatter formatter = null;

            try
            {
                fs = new FileStream(sFileSerialize, FileMode.Open, System.IO.FileAccess.Read);
                cryptic = new DESCryptoServiceProvider();
                cryptic.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                cryptic.IV = ASCIIEncoding.ASCII.GetBytes(sIV);
                cs = new CryptoStream(fs, cryptic.CreateDecryptor(), CryptoStreamMode.Read);
                formatter = new BinaryFormatter();
                oRet = formatter.Deserialize(cs);
                fs.Close();
            }
            catch (System.Exception e)
            {
                System.Console.Write("Errore nella funzione DecryptSerializeObject. Errore: " + e.Message);
                oRet = null;
            }

            return oRet;
        }
    }
}
