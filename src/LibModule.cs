using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net;
using System.IO;
using System.Data;

namespace WinSys
{
    public class LibModule
    {

        ///<summary>
        /// ham ma hoa ki tu
        ///</summary>
        static public string Encrypt(string Data, string Key)
        {
            string strOut = "";
            int lngLoop;
            int ASCI;
            int LenData = Strings.Len(Data);
            for (lngLoop = 1; lngLoop <= LenData; lngLoop++)
            {
                ASCI = (int)Math.Round(Strings.Asc(Strings.Mid(Data, lngLoop, lngLoop + 1)) + Conversions.ToDouble(Key));
                if (ASCI > 254) ASCI = ASCI - 254;
                strOut = strOut + Conversions.ToString(Strings.Chr(ASCI));
            }
            return strOut;
        }

        ///<summary>
        /// ham giai ma ki tu
        ///</summary>
        static public string Decrypt(string Data, string Key)
        {
            string strOut = "";
            int lngLoop;
            int ASCI;
            int LenData = Strings.Len(Data);
            for (lngLoop = 1; lngLoop <= LenData; lngLoop++)
            {
                ASCI = (int)Math.Round(Strings.Asc(Strings.Mid(Data, lngLoop, lngLoop + 1)) - Conversions.ToDouble(Key));
                if (ASCI < 0) ASCI = ASCI + 254;
                strOut = strOut + Conversions.ToString(Strings.Chr(ASCI));
            }
            return strOut;
        }

        ///<summary>
        /// H/m upload file len server, tham so truyen vao duong dan file _FileName
        ///</summary>
        static public void UploadFile(string _FileName, string _UploadPath, string _FTPUser, string _FTPPass)
        {

            FileInfo _fileInf = new FileInfo(_FileName);
            FtpWebRequest _FtpWebRequest = (FtpWebRequest)FtpWebRequest.Create(new
            Uri(_UploadPath));
            _FtpWebRequest.Credentials = new NetworkCredential(_FTPUser, _FTPPass);
            _FtpWebRequest.KeepAlive = false;
            _FtpWebRequest.Timeout = 20000;
            _FtpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;
            _FtpWebRequest.UseBinary = true;
            _FtpWebRequest.ContentLength = _fileInf.Length;
            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;
            FileStream fs = _fileInf.OpenRead();

            try
            {
                Stream strm = _FtpWebRequest.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                strm.Close();
                strm.Dispose();
                fs.Close();
                fs.Dispose();

            }
            catch (Exception ex)
            {
                fs.Close();
                _FtpWebRequest.Abort();
                throw;
            }

        }


        /// <summary>
        /// download file
        /// </summary>
        public static void DownloadFile(string localFile, string downloadUrl)
        {
            HttpWebResponse response = null;
            StreamWriter writerFile = null;
            try
            {
                //Bắt đầu kết nối đến webserver để download tài nguyên nằm tại downloadUrl xuống chương trình. (Do webservice phải trả dữ liệu về) 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downloadUrl);
                request.Method = "GET";
                response = (HttpWebResponse)request.GetResponse();
                //Mở 1 bộ đệm để nhận dữ liệu từ webservice truyền về 
                Stream webStream = response.GetResponseStream();
                StreamReader readerWeb = new StreamReader(webStream);
                //Mở 1 Writer để tạo file trên đĩa. 
                writerFile = new StreamWriter(localFile);
                string content;
                //Bắt đầu đọc dữ liệu tại readerWeb và ghi ra đĩa bằng writerFile 
                for (content = readerWeb.ReadLine(); content != null;
                content = readerWeb.ReadLine())
                    writerFile.WriteLine(content);
                //Đóng các kết nối 
                readerWeb.Close();
                writerFile.Close();
            }
            catch (Exception ex)
            {
                if (writerFile != null) writerFile.Close();
                if (response != null) response.Close();
                throw;
            }
        }



        ///<summary>
        /// Get info from server
        ///</summary>
        static public object InfoServer()
        {
            string Pass = "";
            string tempPath = "";
            string tempName = "";
            string tempDomain = "";
            string strpath = "";

            string[] TenWeb = { "http://mirror1.example", "http://mirror2.example", "http://mirror3.example", "http://mirror4.example" };
            int LenWeb = TenWeb.Length;
            for (int i = 0; i <= LenWeb; i++)
            {
                try
                {
                    WebClient client = new WebClient();
                    tempPath = TenWeb[i] + "/NoDel/glc.txt";
                    strpath = client.DownloadString(tempPath);
                    if (strpath != "" & strpath.Length < 1000)
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    strpath = "";
                }
            }


            tempName = strpath;

            strpath = "";
            for (int i = 0; i <= LenWeb; i++)
            {
                try
                {
                    WebClient client = new WebClient();
                    tempPath = TenWeb[i] + "/" + tempName + ".txt";
                    strpath = client.DownloadString(tempPath);
                    if (strpath != "" & strpath.Length < 1000)
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    strpath = "";
                }
            }

            int X = tempName.Length;

            for (int i = 0; i <= X - 1; i++)
                if (Versioned.IsNumeric(tempName[i])) tempDomain = tempDomain + tempName[i];

            tempDomain = Strings.Mid(tempDomain, 1, 3);
            tempDomain = Conversions.ToString(Conversions.ToInteger(tempDomain));

            Pass = Encrypt(Pass, tempDomain);
            Pass = Decrypt(strpath, tempDomain);
            Pass = Strings.Mid(Pass, 1, Strings.Len(Pass) - 4) + Strings.Mid(Pass, Strings.Len(Pass) - 1);
            return Pass;
        }

        ///<summary>
        /// Check if exist data
        ///</summary>
        static public object isExistRecord(string sqlTemp)
        {
            bool flag = false;

            SqlConnection m_Connection = new SqlConnection(global::WinSys.My.MyProject.Forms.WinSys.server_connect);
            SqlCommand mycomm = new SqlCommand(sqlTemp, m_Connection);
            mycomm.CommandTimeout = 360;
            try
            {
                m_Connection.Open();
                SqlDataReader mydatareader;
                mydatareader = mycomm.ExecuteReader();
                while (mydatareader.Read())
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                flag = false;
            }
            m_Connection.Close();
            return flag;

        }

        ///<summary>
        /// Get first value for SQL
        ///</summary>
        static public object GetValueFSQL(string sqlTemp)
        {
            object results = null;

            SqlConnection m_Connection = new SqlConnection();
            SqlCommand mycomm = new SqlCommand();
            try
            {
                m_Connection.ConnectionString = global::WinSys.My.MyProject.Forms.WinSys.server_connect;
                m_Connection.Open();
                mycomm.Connection = m_Connection;

                mycomm = new SqlCommand(sqlTemp, m_Connection);
                mycomm.CommandTimeout = 360;
                SqlDataReader mydatareader;
                try
                {
                    mydatareader = mycomm.ExecuteReader();
                }
                catch (Exception ex)
                {
                    m_Connection.Close();
                    return null;
                }

                while (mydatareader.Read())
                {
                    results = mydatareader.GetValue(0);
                }

            }
            catch (Exception ex)
            {
                results = 0;
            }
            m_Connection.Close();
            return results;
        }

        ///<summary>
        /// Run action SQL
        ///</summary>
        static public object RunActSQL(string sqlTemp)
        {
            bool ok = false;
            SqlConnection m_Connection = new SqlConnection();
            SqlCommand mycomm = new SqlCommand();
            try
            {
                m_Connection.ConnectionString = global::WinSys.My.MyProject.Forms.WinSys.server_connect;
                m_Connection.Open();
                mycomm.Connection = m_Connection;
                mycomm = new SqlCommand(sqlTemp, m_Connection);
                mycomm.CommandTimeout = 360;
                mycomm.ExecuteNonQuery();
                ok = true;
            }
            catch (Exception ex)
            {
                ok = false;
            }
            m_Connection.Close();
            return ok;
        }

        ///<summary>
        /// Unicode to URL code
        ///</summary>
        static public object NONE2CODE(object sStr)
        {
            string UniStr = Strings.Trim(Conversions.ToString(sStr));

            UniStr = Strings.Replace(UniStr, "á", "%C3%A1", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "à", "%C3%A0", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ả", "%E1%BA%A3", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ã", "%C3%A3", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ạ", "%E1%BA%A1", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ă", "%C4%83", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ắ", "%E1%BA%AF", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ằ", "%E1%BA%B1", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẳ", "%E1%BA%B3", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẵ", "%E1%BA%B5", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ặ", "%E1%BA%B7", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "â", "%C3%A2", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ấ", "%E1%BA%A5", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ầ", "%E1%BA%A7", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẩ", "%E1%BA%A9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẫ", "%E1%BA%AB", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ậ", "%E1%BA%AD", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "đ", "%C4%91", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "é", "%C3%A9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "è", "%C3%A8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẻ", "%E1%BA%BB", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẽ", "%E1%BA%BD", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẹ", "%E1%BA%B9", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ê", "%C3%AA", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ế", "%E1%BA%BF", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ề", "%E1%BB%81", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ể", "%E1%BB%83", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ễ", "%E1%BB%85", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ệ", "%E1%BB%87", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "í", "%C3%AD", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ì", "%C3%AC", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỉ", "%E1%BB%89", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ĩ", "%C4%A9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ị", "%E1%BB%8B", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ó", "%C3%B3", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ò", "%C3%B2", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỏ", "%E1%BB%8F", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "õ", "%C3%B5", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ọ", "%E1%BB%8D", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ô", "%C3%B4", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ố", "%E1%BB%91", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ồ", "%E1%BB%93", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ổ", "%E1%BB%95", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỗ", "%E1%BB%97", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ộ", "%E1%BB%99", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ơ", "%C6%A1", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ớ", "%E1%BB%9B", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ờ", "%E1%BB%9D", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ở", "%E1%BB%9F", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỡ", "%E1%BB%A1", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ợ", "%E1%BB%A3", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ú", "%C3%BA", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ù", "%C3%B9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ủ", "%E1%BB%A7", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ũ", "%C5%A9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ụ", "%E1%BB%A5", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ư", "%C6%B0", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ứ", "%E1%BB%A9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ừ", "%E1%BB%AB", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ử", "%E1%BB%AD", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ữ", "%E1%BB%AF", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ự", "%E1%BB%B1", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ý", "%C3%BD", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỳ", "%E1%BB%B3", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỷ", "%E1%BB%B7", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỹ", "%E1%BB%B9", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỵ", "%E1%BB%B5", 1, -1, CompareMethod.Binary);


            UniStr = Strings.Replace(UniStr, "Á", "%C3%81", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "À", "%C3%80", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ả", "%E1%BA%A2", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ã", "%C3%83", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ạ", "%E1%BA%A0", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ă", "%C4%82", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ắ", "%E1%BA%AE", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ằ", "%E1%BA%B0", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẳ", "%E1%BA%B2", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẵ", "%E1%BA%B4", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ặ", "%E1%BA%B6", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Â", "%C3%82", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ấ", "%E1%BA%A4", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ầ", "%E1%BA%A6", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẩ", "%E1%BA%A8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẫ", "%E1%BA%AA", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ậ", "%E1%BA%AC", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Đ", "%C4%90", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "É", "%C3%89", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "È", "%C3%88", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẻ", "%E1%BA%BA", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẽ", "%E1%BA%BC", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẹ", "%E1%BA%B8", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ê", "%C3%8A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ế", "%E1%BA%BE", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ề", "%E1%BB%80", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ể", "%E1%BB%82", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ễ", "%E1%BB%84", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ệ", "%E1%BB%86", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Í", "%C3%8D", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ì", "%C3%8C", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỉ", "%E1%BB%88", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ĩ", "%C4%A8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ị", "%E1%BB%8A", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ó", "%C3%93", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ò", "%C3%92", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỏ", "%E1%BB%8E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Õ", "%C3%95", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ọ", "%E1%BB%8C", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ô", "%C3%94", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ố", "%E1%BB%90", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ồ", "%E1%BB%92", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ổ", "%E1%BB%94", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỗ", "%E1%BB%96", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ộ", "%E1%BB%98", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ơ", "%C6%A0", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ớ", "%E1%BB%9A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ờ", "%E1%BB%9C", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ở", "%E1%BB%9E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỡ", "%E1%BB%A0", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ợ", "%E1%BB%A2", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ú", "%C3%9A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ù", "%C3%99", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ủ", "%E1%BB%A6", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ũ", "%C5%A8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ụ", "%E1%BB%A4", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ư", "%C6%AF", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ứ", "%E1%BB%A8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ừ", "%E1%BB%AA", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ử", "%E1%BB%AC", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ữ", "%E1%BB%AE", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ự", "%E1%BB%B0", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ý", "%C3%9D", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỳ", "%E1%BB%B2", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỷ", "%E1%BB%B6", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỹ", "%E1%BB%B8", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỵ", "%E1%BB%B4", 1, -1, CompareMethod.Binary);

            return UniStr;
        }


        ///<summary>
        /// Vietnamese
        ///</summary>
        static public object Uni2NONE(object sStr)
        {
            string UniStr = "";
            UniStr = Strings.Trim(Conversions.ToString(sStr));

            //CO DAU
            UniStr = Strings.Replace(UniStr, "á", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "à", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ả", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ã", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ạ", "a", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ă", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ắ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ằ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẳ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẵ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ặ", "a", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "â", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ấ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ầ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẩ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẫ", "a", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ậ", "a", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "đ", "d", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "é", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "è", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẻ", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẽ", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ẹ", "e", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ê", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ế", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ề", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ể", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ễ", "e", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ệ", "e", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "í", "i", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ì", "i", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỉ", "i", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ĩ", "i", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ị", "i", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ó", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ò", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỏ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "õ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ọ", "o", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ô", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ố", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ồ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ổ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỗ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ộ", "o", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ơ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ớ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ờ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ở", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỡ", "o", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ợ", "o", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ú", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ù", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ủ", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ũ", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ụ", "u", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ư", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ứ", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ừ", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ử", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ữ", "u", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ự", "u", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "ý", "y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỳ", "y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỷ", "y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỹ", "y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "ỵ", "y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Á", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "À", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ả", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ã", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ạ", "A", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ă", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ắ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ằ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẳ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẵ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ặ", "A", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Â", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ấ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ầ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẩ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẫ", "A", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ậ", "A", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Đ", "D", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "É", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "È", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẻ", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẽ", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ẹ", "E", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ê", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ế", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ề", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ể", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ễ", "E", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ệ", "E", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Í", "I", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ì", "I", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỉ", "I", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ĩ", "I", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ị", "I", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ó", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ò", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỏ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Õ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ọ", "O", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ô", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ố", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ồ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ổ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỗ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ộ", "O", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ơ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ớ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ờ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ở", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỡ", "O", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ợ", "O", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ú", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ù", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ủ", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ũ", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ụ", "U", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ư", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ứ", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ừ", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ử", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ữ", "U", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ự", "U", 1, -1, CompareMethod.Binary);

            UniStr = Strings.Replace(UniStr, "Ý", "Y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỳ", "Y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỷ", "Y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỹ", "Y", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "Ỵ", "Y", 1, -1, CompareMethod.Binary);

            //Ki tu khac
            //Chú ý bỏ ký tự chặn SQL
            UniStr = Strings.Replace(UniStr, "/", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "\\", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, ",", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "&", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "$", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "~", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "*", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "(", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, ")", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "{", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "}", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "|", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "'", "''", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "  ", " ", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "?", "", 1, -1, CompareMethod.Binary);
            UniStr = Strings.Replace(UniStr, "%", "", 1, -1, CompareMethod.Binary);

            return UniStr;
        }

        ///<summary>
        /// Clear history
        ///</summary>
        static public object ClearCache()
        {
            object results = null;
            string str = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            string[] files = Directory.GetFiles(str);


            foreach (string sfile in files)
            {
                FileInfo fi = new FileInfo(sfile);
                try
                {
                    fi.Delete();
                }

                catch (Exception ex)
                {
                }

            }

            //////////////////////
            str = Environment.GetFolderPath(Environment.SpecialFolder.History);
            string[] files1 = Directory.GetFiles(str);


            foreach (string sfile in files1)
            {
                FileInfo fi = new FileInfo(sfile);
                try
                {
                    fi.Delete();
                }

                catch (Exception ex)
                {
                }


            }

            ////////////////////
            str = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            string[] files2 = Directory.GetFiles(str);


            for (int i = 0; i < files2.Length; i++)
            {
                string sfile = files2[i];
                FileInfo fi = new FileInfo(sfile);
                try
                {
                    fi.Delete();
                }

                catch (Exception ex)
                {
                }


            }
            return results;
        }

        ///<summary>
        /// Get time from server
        ///</summary>
        static public string GetTimeServer()
        {
            string TimeServer = "";
            WebClient client = new WebClient();
            try
            {
                TimeServer = Encoding.ASCII.GetString(client.DownloadData("http://mirror1.example/NoDel/GettimeServer.asp"));
            }
            catch (Exception ex)
            {
                //// Sự kiện này nếu Tạch có thể do web quản trị ko tồn tại file GettimeServer.asp;
            }
            //Try next server if no time received
            if (TimeServer == "")
            {
                try
                {
                    TimeServer = Encoding.ASCII.GetString(client.DownloadData("http://mirror2.example/NoDel/GettimeServer.asp"));
                }
                catch (Exception ex)
                {
                    TimeServer = "";
                }
            }
            //Try 3d Server using

            if (TimeServer == "")
            {
                try
                {
                    TimeServer = Encoding.ASCII.GetString(client.DownloadData("http://mirror3.example/NoDel/GettimeServer.asp"));
                }
                catch (Exception ex)
                {
                    TimeServer = "";
                }
            }

            if (TimeServer == "")
            {
                try
                {
                    TimeServer = Encoding.ASCII.GetString(client.DownloadData("http://mirror5.example/NoDel/GettimeServer.asp"));
                }
                catch (Exception ex)
                {
                    TimeServer = "";
                }
            }

            if (TimeServer == "")
            {
                global::WinSys.My.MyProject.Forms.WinSys.Timer1.Enabled = false;
                global::WinSys.My.MyProject.Forms.WinSys.TimerConnect.Enabled = true;
                global::WinSys.My.MyProject.Forms.WinSys.setTimeConnect = 600;
            }
            return TimeServer;
        }

        static public string GetDMYServer(object TimeServer, object DMY)
        {
            string DMYStr = null;
            string[] TimeArray = Strings.Split(Conversions.ToString(TimeServer), " ");
            string[] TimeArray1 = Strings.Split(TimeArray[0], "/");
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DMY, 0, false)))
                DMYStr = TimeArray[0];
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DMY, 1, false)))
                DMYStr = TimeArray1[1];
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DMY, 2, false)))
                DMYStr = TimeArray1[0];
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DMY, 3, false)))
                DMYStr = TimeArray1[2];
            return DMYStr;
        }

        static public Int32 GetRandom(int Min, int Max)
        {
            Microsoft.VisualBasic.VBMath.Randomize();
            return (int)Conversion.Int(Microsoft.VisualBasic.VBMath.Rnd() * (Max + 1 - Min)) + Min;

        }

        static public bool CheckEmail(string EmailAddress)
        {
            return LikeOperator.LikeString(EmailAddress, "*@[A-Z,a-z,0-9]*.*", CompareMethod.Binary);
        }

        #region "Get Text language"           
        static public string MessageLang(int ID)
        {
            string Messagevar = "";
            if (string.IsNullOrEmpty(global::WinSys.My.MyProject.Forms.WinSys.Lang) | Strings.Len(global::WinSys.My.MyProject.Forms.WinSys.Lang) > 5)
                global::WinSys.My.MyProject.Forms.WinSys.Lang = "EN";

            try
            {


                string sqlTemp = "Select [" + global::WinSys.My.MyProject.Forms.WinSys.Lang.Replace("]", "]]") + "] from JALVOROLang where LangID = '" + Conversions.ToString(ID) + "' ";
                SqlConnection m_Connection = new SqlConnection(global::WinSys.My.MyProject.Forms.WinSys.server_connect);
                SqlCommand mycomm = new SqlCommand(sqlTemp, m_Connection);
                mycomm.CommandTimeout = 360;
                m_Connection.Open();

                SqlDataReader mydatareader;
                mydatareader = mycomm.ExecuteReader();


                while (mydatareader.Read())
                {
                    Messagevar = Conversions.ToString(mydatareader.GetValue(0));

                }

                mydatareader.Close();
                m_Connection.Close();
                global::WinSys.My.MyProject.Forms.WinSys.TimerConnect.Enabled = false;

                global::WinSys.My.MyProject.Forms.WinSys.Timer1.Enabled = true;
                global::WinSys.My.MyProject.Forms.WinSys.setTimeConnect = 0;

            }
            catch (Exception ex)
            {
                global::WinSys.My.MyProject.Forms.WinSys.Timer1.Enabled = false;
                global::WinSys.My.MyProject.Forms.WinSys.TimerConnect.Enabled = true;
                global::WinSys.My.MyProject.Forms.WinSys.setTimeConnect = 600;

            }
            return Messagevar;
        }
        #endregion

        #region "File on use"
        static public bool FileInUse(string sFile)
        {
            bool flag = false;
            if (System.IO.File.Exists(sFile))
            {
                try
                {
                    System.IO.FileStream F2 = System.IO.File.Open(sFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
                    F2.Close();
                    F2.Dispose();
                    F2 = null;
                    flag = false;
                }
                catch (System.IO.IOException ex)
                {
                    flag = true;
                }
            }
            return flag;
        }

        static public bool IsFileInUse(string filePath)
        {
            bool flag = false;
            try
            {

                StreamReader tstFile = new StreamReader(filePath);
                tstFile.ReadLine();
                tstFile.Close();

                flag = false;
            }
            catch (IOException ex)
            {
                flag = true;
            }

            catch (Exception ex)
            {
                flag = true;
            }

            return flag;
        }
        #endregion

        #region "Youtube process"
        static public string GetCountryYTB(string XtubeAccount)
        {
            string XGmail = null;

            int a = 0;

            a = Strings.InStr(XtubeAccount, "[");

            XGmail = Strings.Mid(XtubeAccount, a, Strings.InStr(XtubeAccount, "]") - a);
            XGmail = Strings.Replace(XGmail, "[", "", 1, -1, CompareMethod.Binary);
            XGmail = Strings.Trim(Strings.Replace(XGmail, "]", "", 1, -1, CompareMethod.Binary));

            return XGmail;

        }

        static public string GetUserPassYTB(string XtubeAccount)
        {
            int a = 0;
            string XGmail = "";

            a = Strings.InStr(XtubeAccount, "[");

            XGmail = Strings.Trim(Strings.Mid(XtubeAccount, 1, a - 1));
            return XGmail;

        }

        static public string GetUserYTB(string XtubeAccount)
        {
            int a = 0;
            string XGmail = "";

            a = Strings.InStr(XtubeAccount, "(");

            XGmail = Strings.Trim(Strings.Mid(XtubeAccount, 1, a - 1));
            return XGmail;

        }

        static public string GetPassYTB(string XtubeAccount)
        {
            int a = 0;
            string XGmail = null;

            a = Strings.InStr(XtubeAccount, "(");

            XGmail = Strings.Mid(XtubeAccount, a, Strings.InStr(XtubeAccount, ")") - a);
            XGmail = Strings.Replace(XGmail, "(", "", 1, -1, CompareMethod.Binary);
            XGmail = Strings.Trim(Strings.Replace(XGmail, ")", "", 1, -1, CompareMethod.Binary));

            return XGmail;

        }

        #endregion
    }

}
