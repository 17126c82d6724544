/*
 * Builds DataTables from entity types by reflection and copies objects to rows and rows back to
 * objects. It also holds a reversible character-shift encoding, DES string encryption with hex
 * output, and WMI queries for removable-disk and processor identifiers. GetDataTable makes the
 * schema that ClassListToDataTable fills, and DataTableToList maps rows back to properties by
 * column name. Both DES methods share goldkey and one fixed IV, so desDecrypt only reverses
 * desEncrypt output. VerifyUSBKey uses InfoDecrypt to compare a key file on each removable drive
 * with that drive's volume serial.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Reflection;
using System.Management;
using System.Security.Cryptography;

namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        #region - GetDataTable -

        public static DataTable GetDataTable<TClass>(this BusinessAgentBase value)
           where TClass : BaseInterFace, new()
        {
            // 新增TABLE結構 
            DataTable result = new DataTable();

            TClass entity = new TClass();
            // Init runs before properties are read because each property's value on this fresh
            // entity becomes its column's DefaultValue, so new rows start with the initialized
            // values.
            entity.Init();

            // 取得entity所有屬性
            PropertyInfo[] properties = entity.GetType().GetProperties();


            // 建立欄位名稱跟型別 
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo p = properties[i];

                #region Data type

                // DataColumn cannot take Nullable<T>, so a nullable property gets its underlying
                // type, and DBNull stands for null in the table; the final branch unwraps any
                // other nullable type the same way and leaves reference types such as string
                // unchanged.
                Type propType;
                if (p.PropertyType == typeof(bool?))
                {
                    propType = typeof(System.Boolean); // bool
                }
                else if (p.PropertyType == typeof(int?))
                {
                    propType = typeof(System.Int32); // int
                }
                else if (p.PropertyType == typeof(decimal?))
                {
                    propType = typeof(System.Decimal); // decimal
                }
                else if (p.PropertyType == typeof(DateTime?))
                {
                    propType = typeof(System.DateTime); // DateTime
                }
                else if (p.PropertyType == typeof(double?))
                {
                    propType = typeof(System.Double); // double
                }
                else if (p.PropertyType == typeof(float?))
                {
                    propType = typeof(System.Single); // float
                }
                else
                {
                    propType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType; // String/others
                }

                #endregion

                DataColumn newColumn = result.Columns.Add(p.Name, propType);
                newColumn.DefaultValue = p.GetValue(entity, null);

                // 忽略寫入欄位 
                if (!p.CanWrite)
                {
                    // A property without a setter gets a read-only column; DataTableToList skips
                    // such properties anyway through its CanWrite check.
                    result.Columns[p.Name].ReadOnly = true;   // 忽略寫入功能 
                }
            }

            return result;
        }


        #endregion

        #region - ClassListToDataTable -

        public static DataTable ClassListToDataTable<TClass>(this BusinessAgentBase value, List<TClass> obj)
            where TClass : BaseInterFace, new()
        {
            // The schema comes from TClass, but each item's properties are read from its runtime
            // type; SetField throws if an item has a property with no matching column, and an
            // empty list returns the schema with no rows.
            DataTable dt = value.GetDataTable<TClass>();


            // 將資料逐行加入DataTable中 
            for (int i = 0; i < obj.Count; i++)
            {
                DataRow dr = dt.NewRow();
                var model = obj[i];

                PropertyInfo[] pros = model.GetType().GetProperties();
                for (int j = 0; j < pros.Length; j++)
                {
                    PropertyInfo p = pros[j];
                    dr.SetField(p.Name, p.GetValue(obj[i], null));
                }

                dt.Rows.Add(dr);
            }



            return dt;
        }

        /// <summary>
        /// 無需再予以轉型
        /// </summary>
        /// <typeparam name="TClass"></typeparam>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <param name="dt"></param>
        public static void ClassListToDataTable<TClass>(this BusinessAgentBase value, List<TClass> obj, DataTable dt)
            where TClass : class
        {
            // 將資料逐行加入DataTable中 
            for (int i = 0; i < obj.Count; i++)
            {
                // The caller supplies dt, which must already have a column for every property of
                // each item's runtime type; rows are appended after any existing ones and no
                // schema is built here.
                DataRow dr = dt.NewRow();

                PropertyInfo[] pros = obj[i].GetType().GetProperties();
                for (int j = 0; j < pros.Length; j++)
                {
                    PropertyInfo p = pros[j];
                    dr.SetField(p.Name, p.GetValue(obj[i], null));
                }

                dt.Rows.Add(dr);
            }
        }
        #endregion

        #region - DataTableToList -

        public static List<TClass> DataTableToList<TClass>(this BusinessAgentBase value, DataTable dt)
             where TClass : class, new()
        {
            // 取回回傳值 
            List<TClass> list = new List<TClass>();


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // 宣告泛型物件實體
                TClass info = new TClass();

                // 依序將結果呈現在物件內的property值 
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // 取得目標欄位名稱 
                    string writeColumnName = dt.Columns[j].ColumnName.Replace("lbl", "");

                    // Every "lbl" in the column name is removed before lookup, so a column
                    // "lblName" fills property "Name"; columns with no writable match are ignored,
                    // and properties with no column keep their constructor values.
                    PropertyInfo pr = info.GetType().GetProperty(writeColumnName);
                    if (pr != null && pr.CanWrite)
                    {
                        // DBNull becomes null; any other value is passed as is, so SetValue throws
                        // when the column type differs from the property type.
                        pr.SetValue(info, dt.Rows[i][j] == DBNull.Value ? null : dt.Rows[i][j], null);
                    }
                }


                // 加入list中 
                list.Add(info);
            }

            return list;
        }
        #endregion

        #region - Encrypt & Decrypt -

        /// <summary>
        /// Key for both DES methods; its ASCII bytes must be exactly 8 long, or setting des.Key
        /// throws CryptographicException.
        /// </summary>
        private const string goldkey = "CHANGEME";

        #region InfoEncrypt / InfoDecrypt 加密解密
        /// <summary>
        /// GRADE 18  線上會員序號加解密
        /// </summary>
        /// <param name="toEncrypt"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public static String InfoEncrypt(this BusinessAgentBase value, string toEncrypt, string Key)
        {
            // Each char code is added to the code of the key char at position i mod key length and
            // written as unpadded uppercase hex, with "-" between tokens; "AB" with key "k" gives
            // 65+107=172 "AC" and 66+107=173 "AD", so "AC-AD". Empty input returns an empty
            // string, while an empty key with any input throws DivideByZeroException.
            int katakunci = 0;
            string Hasil = "";
            for (int i = 0; i < toEncrypt.Length; i++)
            {
                katakunci = i % Key.Length;
                int holder = (int)toEncrypt[i] + (int)Key[katakunci];
                Hasil += (Hasil != string.Empty ? "-" : "") + holder.ToString("X");
            }
            return Hasil;
        }

        /// <summary>
        /// Reverses InfoEncrypt token by token: "AC-AD" with key "k" gives 172-107=65 'A' and
        /// 173-107=66 'B'. An empty string splits into one empty token, which int.Parse rejects
        /// with FormatException; HexNumber allows surrounding whitespace, so a trailing newline is
        /// accepted.
        /// </summary>
        public static String InfoDecrypt(this BusinessAgentBase value, string toDecrypt, string Key)
        {
            int katakunci = 0;
            string[] ArrHasil = toDecrypt.Split('-');
            List<char> list = new List<char>();
            for (int i = 0; i < ArrHasil.Length; i++)
            {
                katakunci = i % Key.Length;
                int holder = (int.Parse(ArrHasil[i], System.Globalization.NumberStyles.HexNumber) - (int)Key[katakunci]);
                list.Add((char)holder);
            }
            return new string(list.ToArray());
        }
        #endregion

        #region 加密解密

        //GRADE 15  DES加解密 
        public static string desEncrypt(this BusinessAgentBase value, string source)
        {
            //--数据加密;   
            StringBuilder strRet = new StringBuilder();
            // DES here uses its default CBC mode and PKCS7 padding, so output is 16 hex chars per
            // 8-byte block: 5 UTF-8 bytes give 16 chars and exactly 8 bytes give 32, since padding
            // then adds a full block.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.ASCII.GetBytes(goldkey);
            // This IV must stay identical to the one in desDecrypt, or decryption yields wrong
            // bytes or a padding error.
            byte[] iv = System.Text.Encoding.ASCII.GetBytes("87654321");

            byte[] byEnc = System.Text.Encoding.UTF8.GetBytes(source);

            des.Key = key;
            des.IV = iv;
            string Result = "";

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(byEnc, 0, byEnc.Length);
                    // The padded final block reaches ms only on FlushFinalBlock, so reading ms
                    // before it would drop the last block.
                    cs.FlushFinalBlock();

                    foreach (byte b in ms.ToArray()) strRet.AppendFormat("{0:X2}", b);
                    Result = strRet.ToString();
                }
            }

            return Result;
        }

        /// <summary>
        /// Hex pairs are parsed back to bytes; integer division drops a trailing odd character, and
        /// a non-hex pair throws FormatException.
        /// </summary>
        public static string desDecrypt(this BusinessAgentBase value, string encrypt)
        {
            //--数据解密; 

            byte[] byEnc = new Byte[encrypt.Length / 2];

            int x, i;
            for (x = 0; x < encrypt.Length / 2; x++)
            {
                i = Convert.ToInt32(encrypt.Substring(x * 2, 2), 16);
                byEnc[x] = (byte)i;
            }
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();     //建立 DES 衍生的密码学服务提供者的新实例

            //設定Key IV
            byte[] key = System.Text.Encoding.ASCII.GetBytes(goldkey);
            byte[] iv = System.Text.Encoding.ASCII.GetBytes("87654321");

            des.Key = key;
            des.IV = iv;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(byEnc, 0, byEnc.Length);
                    // With a wrong key or altered text, the padding check here usually throws
                    // CryptographicException instead of returning text.
                    cs.FlushFinalBlock();

                    return System.Text.Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }
        #endregion
        #endregion

        #region - GetRemovableDiskSerialNumber -
        /// <summary> 
        /// 獲取硬碟序號, windown 2000 以上作業系統   
        /// </summary>   
        public static string GetRemovableDiskSerialNumber(this BusinessAgentBase value)
        {
            // Each removable logical disk overwrites result, so with several drives the last one
            // enumerated wins; with none the result is empty. Any exception, such as a null
            // VolumeSerialNumber, is swallowed and leaves whatever value was already set.
            String result = "";

            try
            {
                //獲取硬碟   
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_LogicalDisk Where Description='" + "Removable Disk" + "'");

                foreach (ManagementObject mo in searcher.Get())
                {
                    result = mo["VolumeSerialNumber"].ToString();
                }
            }
            catch
            { }

            return result;
        }
        #endregion

        #region - GetProcessorSerialNumber -

        /// <summary>   
        /// 獲取CPU序列號   
        /// </summary>   
        /// <returns></returns>   
        public static string GetProcessorSerialNumber(this BusinessAgentBase value)
        {
            // Same pattern as the disk query: with several processors the last ProcessorId is
            // returned, and a failure yields whatever was set before it.
            String result = "";

            try
            {
                //獲取CPU序列號   
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_processor");

                foreach (ManagementObject mo in searcher.Get())
                {
                    result = mo["ProcessorId"].ToString();
                }
            }
            catch
            { }

            return result;
        }
        #endregion

        #region - VerifyUSBKey -

        /// <summary>   
        /// 驗證加密狗   
        /// </summary>   
        /// <returns></returns> 
        public static bool VerifyUSBKey(this BusinessAgentBase value, string Key)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_LogicalDisk Where Description='" + "Removable Disk" + "'");

                foreach (ManagementObject mo in searcher.Get())
                {
                    // DeviceID such as "E:" gives "E:verify.key", a path relative to that drive's
                    // current directory.
                    String key = mo["DeviceID"].ToString() + "verify.key";

                    String KeyLicenseCode = "";
                    if (System.IO.File.Exists(key))
                    {
                        System.IO.FileStream fs = new System.IO.FileStream(key, System.IO.FileMode.Open);
                        KeyLicenseCode = new System.IO.StreamReader(fs, System.Text.Encoding.Default).ReadToEnd();
                        fs.Close();

                        // The file must hold InfoEncrypt of the drive's volume serial under the
                        // same Key; the first matching drive returns true. Any exception
                        // (unreadable file, malformed hex, null property) ends the whole search,
                        // so drives after it are not checked.
                        if (value.InfoDecrypt(KeyLicenseCode, Key) == mo["VolumeSerialNumber"].ToString()) return true;
                    }
                }
            }
            catch
            {
                
            }

            // Reached when there is no removable drive, no key file, no match, or after a
            // swallowed exception.
            return false;

        }

        #endregion
    }
}
