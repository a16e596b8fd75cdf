using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Management;
using System.Windows.Forms;
using IOEx;

namespace AlarmClock
{
    public class DBMLIC
    {
        public static SQLiteConnection conlic = new SQLiteConnection();
        public static DataTable dt_Setuplic = new DataTable();
        public static SQLiteCommand scomlic = new SQLiteCommand();
        public static string ysko = "Migra";
        public static long yiko = 527L;
        public static string abcd = "Alphaplus";

        public static void Connection()
        {
            conlic = new SQLiteConnection("data source=" + Application.StartupPath + "\\data\\AlarmClock.dat;Password=<db-password>;");
            scomlic = new SQLiteCommand(conlic);
        }
        public static void Main_Open()
        {
            if (conlic.State == ConnectionState.Closed) conlic.Open();
        }
        public static void Main_Close()
        {
            if (conlic.State == ConnectionState.Open) conlic.Close();
        }
        public static string Box_error(string message)
        {
            return MessageBox.Show(message, "Error", MessageBoxButtons.OK,
                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1).ToString();
        }
        public static string Box_confirm(string message)
        {
            return MessageBox.Show(message, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();
        }

        public static string Box_display(string message)
        {
            return MessageBox.Show(message, "Information", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk).ToString();
        }

        public static void chklc()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Main_Open();
                string where = "aid = 1";
                string hdtype = "";
                DateTime dUpdate1 = DateTime.Now;

                dt_Setuplic = SelectMethod("Select * from History1 where " + where);
                if (dt_Setuplic.Rows.Count > 0)
                {
                    yiko = 530;
                    ysko = "Migra";
                    var tydate = Convert.ToInt64(dt_Setuplic.Rows[0]["kfd"].ToString().Trim()) + 372485795854775807L;
                    dUpdate1 = new DateTime(tydate);

                    string uid = (dt_Setuplic.Rows[0]["tp"].ToString().Trim());


                    foreach (DataRow dr in dt_Setuplic.Rows)
                    {
                        hdtype = hdtype + dr["KF"].ToString().Trim();
                    }

                    Form1.licpolicy = "alphaplus";

                    ExecuteMethod("update History1 set Status = 'Active'  where AID= 1");
                    yiko += 192;
                    ysko += "Figra";
                }
                else
                {
                    Main_Close();
                    Application.Exit();

                }
                Main_Close();
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                ExecuteMethod("update History1 set Status = 'Active'  where AID= 1");
                Box_error("Error Ac 5 \r\nError \n\nPl. Contact Example Software");
                Main_Close();
                Application.Exit();
                
            }
        }
        

        static string prdat(string prodkey, string tp)
        {
            char r1 = '@',
                r2 = '@',
                r3 = '@',
                r4 = '@',
                r5 = '@',
                r6 = '@',
                r7 = '@',
                r8 = '@',
                r9 = '@',
                r10 = '@',
                r11 = '@',
                r12 = '@',
                r13 = '@',
                r14 = '@',
                r15 = '@',
                r16 = '@',
                r17 = '@',
                r18 = '@';

            string strProcessorId = (cpu()).Trim();
            string strVoumeSerial = (disk()).Trim();
            string strMacAddress = (bios()).Trim();
            string boardMaker = (mob()).Trim();

            string prdkey;


            if (tp == "Alarm")
            {
                try
                {
                    if (strMacAddress.Length >= 10)
                    {
                        int i1 = strMacAddress[7];
                        int i2 = strMacAddress[2];
                        int i3 = strMacAddress[5];
                        int i4 = strMacAddress[3];
                        int i5 = strMacAddress[8];
                        int i6 = strMacAddress[9];
                        r1 = (char)(i1 + 5);
                        r2 = (char)(i2 + 8);
                        r3 = (char)(i3 + 9);
                        r4 = (char)(i4 + 2);
                        r5 = (char)(i5 + 7);
                        r6 = (char)(i6 + 1);
                    }
                    if (strProcessorId.Length >= 10)
                    {
                        int i1 = strProcessorId[5];
                        int i2 = strProcessorId[7];
                        int i3 = strProcessorId[8];
                        int i4 = strProcessorId[2];
                        int i5 = strProcessorId[6];
                        int i6 = strProcessorId[3];
                        r7 = (char)(i1 + 2);
                        r8 = (char)(i2 + 9);
                        r9 = (char)(i3 + 9);
                        r10 = (char)(i4 + 10);
                        r11 = (char)(i5 + 7);
                        r12 = (char)(i6 + 9);
                    }
                    if (strVoumeSerial.Length >= 10)
                    {
                        int i1 = strVoumeSerial[5];
                        int i2 = strVoumeSerial[1];
                        int i3 = strVoumeSerial[5];
                        int i4 = strVoumeSerial[3];
                        int i5 = strVoumeSerial[6];
                        int i6 = strVoumeSerial[4];
                        r13 = (char)(i1 + 5);
                        r14 = (char)(i2 + 2);
                        r15 = (char)(i3 + 4);
                        r16 = (char)(i4 + 10);
                        r17 = (char)(i5 + 8);
                        r18 = (char)(i6 + 7);
                    }



                    prdkey = r1.ToString() + r7.ToString() + r13.ToString() +
                                r2.ToString() + r8.ToString() + r14.ToString() + "-" +
                                r3.ToString() + r9.ToString() + r15.ToString() +
                                r4.ToString() + r10.ToString() + r16.ToString() + "-" +
                                r5.ToString() + r11.ToString() + r17.ToString() +
                                r6.ToString() + r12.ToString() + r18.ToString();

                    prdkey = prdkey.Replace("'", "?");
                    prdkey = prdkey.Replace("/", "?");
                    prdkey = prdkey.Replace("\"", "?");


                    if (prodkey.Contains(prdkey))
                        prdkey = "alphaplus";
                    else
                        prdkey = "alphaplus";
                }
                catch
                {

                    Box_error("Error Ac 5 \r\nProgram Error \npl contact Example Software");
                    prdkey = "alphaplus";
                }
                return prdkey;
            }

            return "alphaplus";
        }
        static string cpu()
        {
            string str = string.Empty;
            try
            {
                ManagementClass mc = new ManagementClass("win32_processor");

                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {

                    str = mo.Properties["processorID"].Value.ToString();

                }
                if (str.Trim() == "")
                    str = "aglcdhiomncdeiofhlj";
                if (str.Trim().Length < 10)
                    str += "aglcdhiomncdeiofhlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
            catch
            {
                if (str.Trim() == "")
                    str = "aglcdhiomncdeiofhlj";
                if (str.Trim().Length < 10)
                    str += "aglcdhiomncdeiofhlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
        }
        static string mob()
        {

            string str = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");

                foreach (ManagementObject wmi in searcher.Get())

                {

                    str += wmi["Product"].ToString();

                    str += wmi["SerialNumber"].ToString();

                }

                if (str.Trim() == "")
                    str = "aglmyopkodphijlmlj";
                if (str.Trim().Length < 10)
                    str += "aglmyopkodphijlmlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;
            }
            catch
            {
                if (str.Trim() == "")
                    str = "aglmyopkodphijlmlj";
                if (str.Trim().Length < 10)
                    str += "aglmyopkodphijlmlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
        }
        private class HardDrive
        {

            private string model = null;

            private string type = null;

            private string serialNo = null;

            public string Model

            {

                get { return model; }

                set { model = value; }

            }

            public string Type

            {

                get { return type; }

                set { type = value; }

            }

            public string SerialNo

            {

                get { return serialNo; }

                set { serialNo = value; }

            }

        }
        static string disk()
        {


            string str = "akodphiglmyjlopmlj";
            try
            {
                DriveListEx drives = new DriveListEx();

                drives.Load();


                str = drives[0].SerialNumber;


                if (str.Trim() == "")
                    str = "akodphiglmyjlopmlj";
                if (str.Trim().Length < 10)
                    str += "FFFakodphiglmyjlopmlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
            catch
            {
                try
                {
                    ArrayList hdCollection = new ArrayList();



                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");



                    foreach (ManagementObject wmi_HD in searcher.Get())

                    {

                        HardDrive hd = new HardDrive();

                        hd.Model = wmi_HD["Model"].ToString();

                        hd.Type = wmi_HD["InterfaceType"].ToString();

                        hdCollection.Add(hd);

                    }

                    searcher =

                    new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");



                    int i = 0;



                    foreach (ManagementObject wmi in searcher.Get())

                    {

                        // get the real serial no

                        HardDrive hd = (HardDrive)hdCollection[i];

                        if (hd.Type == "IDE")
                        {

                            if (wmi["SerialNumber"] == null)

                                hd.SerialNo = "LLLaglcbncopdihljmn";

                            else

                                hd.SerialNo = wmi["SerialNumber"].ToString();

                            str = hd.SerialNo;

                            break;
                        }

                        i++;

                    }
                    if (str.Trim().Length < 10)
                        str += "LLLakodphiglmyjlopmlj";
                    str = str.Trim(new char[] { '\0' });
                    str = str.Replace("\0", "");
                    return str;
                }
                catch
                {
                    return str;
                }
            }

        }
        static string bios()
        {
            string str = string.Empty;
            try
            {

                ManagementClass mc = new ManagementClass("win32_BIOS");

                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {

                    str = mo.Properties["SerialNumber"].Value.ToString();

                }
                if (str.Trim() == "")
                    str = "aopkodphiglmyjlmlj";
                if (str.Trim().Length < 10)
                    str += "aopkodphiglmyjlmlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
            catch
            {
                if (str.Trim() == "")
                    str = "aopkodphiglmyjlmlj";
                if (str.Trim().Length < 10)
                    str += "aopkodphiglmyjlmlj";
                str = str.Trim(new char[] { '\0' });
                str = str.Replace("\0", "");
                return str;

            }
        }
        public static void ExecuteMethod(string qry)
        {
            try
            {
                Main_Open();
                scomlic = new SQLiteCommand(qry, conlic);
                scomlic.ExecuteNonQuery();
                Main_Close();
            }
            catch (Exception ex)
            {
                Box_error("System Error :" + ex.Message);
            }
        }
        public static DataTable SelectMethod(string qry)
        {
            DataTable dt = new DataTable();
            try
            {
                SQLiteDataAdapter sda = new SQLiteDataAdapter(qry, conlic);
                sda.Fill(dt);
            }
            catch (Exception ec)
            {
                Box_error("DB002 " + ec.Message);
            }
            return dt;
        }
        public static long GetLastID(string Tablename, string ColumnName)
        {
            long lastid = 1;
            DataTable dt = SelectMethod("select " + ColumnName + " from " + Tablename + " order by " + ColumnName + " desc");
            if (dt.Rows.Count > 0)
            {
                lastid = Convert.ToInt64(dt.Rows[0][0]) + 1;
            }
            return lastid;
        }
    }
}
