/*
 * Talks to a SuperDog licence dongle through feature 1. It checks that the dongle can encrypt and
 * decrypt, stores and reads short strings in its data files, and reads the licence type to work
 * out how many days or runs remain. Each dongle method creates a Dog, then does Login, its work,
 * and on the success path Logout and Dispose, all while holding a lock on the shared Dog_sl object
 * so these sessions run one at a time. Methods returning DogStatus pass back the first non-OK
 * status they meet, ReadFileSurplus and WriteFileSurplus reduce outcomes to true or false, and
 * exceptions inside the try blocks are written to the console rather than rethrown. Init starts a
 * timer whose Tick is routed to EN_Run, and Show reports the static SurplusDay value.
 */
using PLCEx.Control.Main;
using SuperDog;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
namespace PLCEx.Control.Dog
{ 
    public partial class DogCheck
    {
        internal const string VendorDog0 = "245820169";
        internal const string VendorDog1 = "935750236";
        internal const string VendorDog2 = "1170546551";
        internal const string VendorDog3 = "1597526316";
        internal const string VendorDog4 = "786958064";
        internal const string VendorDog5 = "1493929011";
        internal const string VendorDog6 = "530071156";
        internal const string VendorDog7 = "2043097489";
        internal const string VendorDog8 = "1163607524";
        internal const string VendorDog9 = "1132951581";
        internal const string VendorDog10 = "613368475";
        internal const string VendorDog11 = "22009854";
        internal const string VendorDog12 = "1228602892";
        internal const string VendorDog13 = "1484316520";
        internal const string VendorDog14 = "2005207753";
        internal const string VendorDog15 = "45666704";
        internal const string VendorDog16 = "1294066184";
        internal const string VendorDog17 = "1172971732";
        internal const string VendorDog18 = "1128552758";
        internal const string VendorDog19 = "651592511";
        internal const string VendorDog20 = "1180118920";
        internal const string VendorDog21 = "959490046";
        internal const string VendorDog22 = "54915225";
        internal const string VendorDog23 = "2072050106";
        internal const string VendorDog24 = "1416902775";
        internal const string VendorDog25 = "991756942";
        internal const string VendorDog26 = "1662290250";
        private const string VendorCode = "YOUR_SUPERDOG_VENDOR_CODE";
        /// <summary>
        /// Shared lock object taken by every method that logs in to the dongle, so sessions opened
        /// from different threads never overlap.
        /// </summary>
        private static readonly object Dog_sl = new object();
        /// <summary>
        /// Backing field for SurplusDay; it stays -1 until something assigns a day count.
        /// </summary>
        private static int SurplusDay_Temp = -1;
        private static string DogID_Temp = "";
        /// <summary>
        /// Timer created by Init; its Tick event is handled by EN_Run.
        /// </summary>
        internal static PLCEx.Control.Main.PLC_Timer EN_DoWork;
        private static Task Task1;
        private static int TimNum;
        public static int SurplusDay
        { get { return SurplusDay_Temp; }set { SurplusDay_Temp = value; } }
        public static string DogID
        { get { return DogID_Temp; } set { DogID_Temp=value; } }

        public static void Init()
        {
            // Builds the timer with the value 60000, attaches EN_Run to Tick and starts it.
            EN_DoWork = new PLCEx.Control.Main.PLC_Timer("", 60000);
            EN_DoWork.Tick += new PLCEx.Control.Main.PLC_Timer.TickEventHandler(EN_Run);
            EN_DoWork.Start();
        }

        /// <summary>
        /// Proves a working dongle answers by round-tripping data through it: 16 bytes from a
        /// random row of EncryptionArray are encrypted and then decrypted on the dongle and must
        /// come back unchanged. Returns the first failing status, InternalError on a byte mismatch,
        /// or Logout's status on success.
        /// </summary>
        private static DogStatus CheckKey()
        {
            EncryptionArray roo = new EncryptionArray();
            int i;
            int rand;
            string scope = "<dogscope />";
            DogStatus stat = 0;
            try
            {
                lock (Dog_sl)
                {
                    SuperDog.Dog dog = new SuperDog.Dog(new DogFeature(DogFeature.FromFeature(1).Feature));
                     stat = dog.Login(VendorCode, scope);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    Random rdgen = new Random();
                    // Next(500) yields a row index from 0 to 499.
                    rand = rdgen.Next(500);
                    byte[] buffer = new byte[16];
                    // Copies the row's first 16 bytes into a separate buffer, because Encrypt and
                    // Decrypt change the buffer they are given and the original row is needed for
                    // the comparison afterwards.
                    for (i = 0; i <= 15; i++)
                    {
                        buffer[i] = roo.encryptionArray[rand, 0][i];
                    }
                    stat = dog.Encrypt(buffer);

                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    stat = dog.Decrypt(buffer);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    for (i = 0; i <= 15; i++)
                    {
                        // XOR of two equal bytes is 0, so any non-zero result means decryption did
                        // not restore that byte.
                        if ((buffer[i] ^ roo.encryptionArray[rand, 0][i]) != 0)
                        {
                            dog.Logout();
                            return DogStatus.InternalError;
                        }
                    }
                    stat = dog.Logout();
                    dog.Dispose();
                    return stat;
                }
            }
            catch (Exception er)
            {
                // The exception is only logged; the caller receives whatever status was last
                // stored in stat.
                Console.WriteLine(er.ToString());
                return stat;
            }
        }
        /// <summary>
        /// 加密写入
        /// </summary>
        /// <param name="Str">待发送16个字符</param>
        public static DogStatus EncryptWrite(string Str)
        {
            // Zero-filled 16-byte block; positions the input does not reach stay 0.
            byte[] o_Str = new byte[16];
            string scope = "<dogscope />";
            DogStatus stat = 0;
            try
            {
                lock (Dog_sl)
                {
                    // Longer input is cut to its first 16 characters, while 16 or fewer fill the
                    // leading bytes. Example: "ABC" becomes 65, 66, 67 followed by 13 zero bytes.
                    // ASCII encoding turns any non-ASCII character into '?' (63).
                    if (Str.Length > 16)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            o_Str[i] = System.Text.Encoding.ASCII.GetBytes(Str.Substring(i, 1))[0];
                        }
                    }
                    else
                    {
                        for (int i = 0; i < Str.Length; i++)
                        {
                            o_Str[i] = System.Text.Encoding.ASCII.GetBytes(Str.Substring(i, 1))[0];
                        }
                    }
                    SuperDog.Dog dog = new SuperDog.Dog(new DogFeature(DogFeature.FromFeature(1).Feature));
                    stat = dog.Login(VendorCode, scope);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    // The block is encrypted in place on the dongle before storage, so file 65524
                    // holds ciphertext that DecryptRead later decrypts.
                    stat = dog.Encrypt(o_Str);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    DogFile file = dog.GetFile(65524);
                    // Writes all 16 bytes at offset 0 of data file 65524, replacing the block
                    // stored there.
                    stat = file.Write(o_Str, 0, o_Str.Length);      //写数据
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    stat = dog.Logout();
                    dog.Dispose();
                    file.Dispose();
                    return stat;
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                return stat;
            }
        }
        /// <summary>
        /// 解密读取16个字符串
        /// </summary>
        /// <param name="Str">String</param>
        public static DogStatus DecryptRead(ref string Str)
        {
            int length = 0;
            string scope = "<dogscope />";
            DogStatus stat = 0;
            try
            {
                lock (Dog_sl)
                {
                    SuperDog.Dog dog = new SuperDog.Dog(new DogFeature(DogFeature.FromFeature(1).Feature));
                    stat = dog.Login(VendorCode, scope);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    
                    DogFile file = dog.GetFile(65524);
                    stat = file.FileSize(ref length);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    // Reads the same fixed 16-byte block that EncryptWrite stores, independent of
                    // the size FileSize reported.
                    byte[] buffer = new byte[16];
                    stat = file.Read(buffer, 0, buffer.Length);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    // A first byte of 0 is taken as an empty slot and gives an empty Str without
                    // decrypting; otherwise the block is decrypted in place.
                    if (buffer[0] > 0)//加密
                    {
                        stat = dog.Decrypt(buffer);
                        if (stat != DogStatus.StatusOk)
                        {
                            return stat;
                        }
                        if (buffer.Length != 0)
                        {
                            // Str is replaced only after the read and decrypt succeed; on an
                            // earlier failure the caller's value is left as it was.
                            Str = "";
                            for (int i = 0; i < buffer.Length; i++)
                            {
                                // Keeps only bytes 1 to 127, so zero padding and bytes of 128 or
                                // more are dropped; the "ABC" block from EncryptWrite decrypts
                                // back to "ABC".
                                if ((buffer[i] > 0) & (buffer[i] < 128))
                                {
                                    byte[] pit = new byte[1];
                                    pit[0] = buffer[i];
                                    Str = Str + System.Text.Encoding.ASCII.GetString(pit);
                                }
                            }
                        }
                        else
                        {
                            Str = "";
                        }
                    }
                    else
                    {
                        Str = "";
                    }
                        stat = dog.Logout();
                    dog.Dispose();
                    file.Dispose();
                    return stat;
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                return stat;
            }
        }
        /// <summary>
        /// Reads the dongle clock and the licence XML for feature 1, turns the licence type into a
        /// remaining count in Day, and puts the dongle id in DogID. Day is reset to 0 before login,
        /// so it reads 0 after any failed step or an unknown type.
        /// </summary>
        public static DogStatus GetDogInfo(ref int Day, ref string DogID)
        {
            string scope = "<dogscope />";
            DateTime TimeDes = new DateTime(2017, 12, 11);
            string infoResult = "";
            DogStatus stat = 0;
            // Format template for GetInfo: asks for each feature's id attribute and license
            // element and for each dongle's id attribute.
            string info = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" +
"<dogformat>" +

"    <feature>" +
"        <attribute name=\"id\" />" +
"        <element name=\"license\" />" +
"    </feature>" +

"    <dog>" +
"        <attribute name=\"id\" />" +
"    </dog>" +
"</dogformat>";
            try
            {
                lock (Dog_sl)
                {
                    SuperDog.Dog dog = new SuperDog.Dog(new DogFeature(DogFeature.FromFeature(1).Feature));
                    Day = 0;
                     stat = dog.Login(VendorCode, scope);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    DateTime DTime = new DateTime();
                    stat = dog.GetTime(ref DTime);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    // Shifts the dongle clock by the local standard-time offset; BaseUtcOffset
                    // leaves out any daylight-saving adjustment.
                    DTime = DTime.Add(TimeZoneInfo.Local.BaseUtcOffset);
                    stat = SuperDog.Dog.GetInfo(scope, info, VendorCode, ref infoResult);
                    if (stat != DogStatus.StatusOk)
                    {
                        return stat;
                    }
                    if (infoResult.Length > 0)
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(infoResult);       
                        // Navigates by position: the second child of the root, then its first
                        // child, whose own children carry the licence type as text of the first
                        // node and, for counted types, the value in the second node.
                        if (xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes.Count > 0)
                        {
                            string Type = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[0].FirstChild.Value;
                            switch (Type)
                            {
                                case "perpetual":
                                    // Perpetual licences report the fixed value 9999.
                                    Day = 9999;
                                    break;
                                case "executions":
                                    // For this type Day holds the remaining execution count, not
                                    // days.
                                    Day = int.Parse(xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[1].FirstChild.Value);
                                    break;
                                case "expiration":
                                    long clock;
                                    // clock is seconds since the Unix epoch; Day becomes the whole
                                    // days from the dongle time to expiry, truncated toward zero.
                                    // Example: an expiry 10 days and 6 hours ahead gives 10, and a
                                    // past expiry gives 0 or a negative number.
                                    clock = long.Parse(xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[1].FirstChild.Value);
                                    #region 计算剩余天数
                                    TimeDes = new System.DateTime(1970, 1, 1);
                                    TimeDes = TimeDes.AddSeconds(clock);
                                    Day = (TimeDes - DTime).Days;
                                    #endregion
                                    break;
                                case "trial":
                                    // Scans the children after the type node; total_time measures
                                    // from TimeDes, so it depends on time_start having been read
                                    // earlier in this same loop, otherwise TimeDes still holds its
                                    // initial value.
                                    for (int i = 1; i < xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes.Count; i++)
                                    {
                                        string iType = xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[i].Name;
                                        switch (iType)
                                        {
                                            case "time_start":
                                                long CT1;
                                                CT1 = long.Parse(xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[i].FirstChild.Value);
                                                // FromFileTimeUtc counts 100-ns ticks from the
                                                // FILETIME epoch; multiplying seconds by 10,000,000
                                                // gives ticks, and adding 369 years moves the base
                                                // to the Unix epoch, so CT1 is read as Unix seconds.
                                                TimeDes = System.DateTime.FromFileTimeUtc(CT1 * (long)10000000).AddYears(369);
                                                TimeDes = TimeDes.Add(TimeZoneInfo.Local.BaseUtcOffset);
                                                break;
                                            case "total_time":
                                                // Trial length in seconds divided by 86400 and
                                                // truncated to whole days. Example: 2592000 seconds
                                                // is 30 days; with 12 whole days elapsed since the
                                                // start, Day becomes 18.
                                                int CT2 = (int)(double.Parse(xmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0].ChildNodes[i].FirstChild.Value) / 86400F);
                                                int CDay = (DTime - TimeDes).Days;
                                                Day = CT2 - CDay;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // The dongle id is taken from the first attribute of the root's third
                            // child.
                            DogID = xmlDoc.DocumentElement.ChildNodes[2].Attributes[0].Value;
                        }
                    }
                    stat = dog.Logout();
                    dog.Dispose();
                    return stat;
                }
            }
            catch (Exception er)
            {
                // An unexpected XML shape or a non-numeric value lands here; Day may already hold
                // a computed value if the failure comes after the switch.
                Console.WriteLine(er.ToString());
                return stat;
            }
        }
        /// <summary>
        /// Reads a whole data file of any id without decryption into Str, keeping only bytes 1 to
        /// 127, and returns true only when every step succeeds; Str is untouched on failure.
        /// </summary>
        public static bool ReadFileSurplus(int fileId,ref string Str)
        {
            string scope = "<dogscope />";
            // The Dog is constructed before the try, so an exception here reaches the caller
            // instead of producing false.
            SuperDog.Dog dog = new SuperDog.Dog(new DogFeature(DogFeature.FromFeature(1).Feature));
            int length = 0;
            try
            {
                lock (Dog_sl)
                {
                    DogStatus stat = dog.Login(VendorCode, scope);
                    if (stat != DogStatus.StatusOk)
                    {
                        return false;
                    }
                    DogFile file = dog.GetFile(fileId);
                    if (!file.IsLoggedIn())
                    {
                        return false;
                    }
                    stat = file.FileSize(ref length);
                    if (stat != DogStatus.StatusOk)
                    {
                        return false;
                    }
                    // The buffer is sized from FileSize, so the entire file is read; a zero-length
                    // file yields an empty Str.
                    byte[] buffer = new byte[length];
                    stat = file.Read(buffer, 0, buffer.Length);
                    if (stat != DogStatus.StatusOk)
                    {
                        return false;
                    }
                    if (buffer.Length != 0)
                    {
                        Str = "";
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            if ((buffer[i] > 0) & (buffer[i] < 128))
                            {
                                // Each byte maps straight to one char; a record written by
                                // WriteFileSurplus reads back as its original ASCII text because
                                // the zero padding is skipped.
                                Str = Str + ((char)buffer[i]).ToString();
                            }
                        }
                    }
                    else
                    {
                        Str = "";
                    }
                dog.Logout();
                dog.Dispose();
                file.Dispose();
                return true;
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                return false;
            }
        }
        /// <summary>
        /// Stores Str as plain ASCII in a zero-padded 128-byte record at offset 0 of the given
        /// file. Returns false on any failed step, when Str encodes to more than 128 bytes, or when
        /// Str is null, since GetBytes then throws and the catch returns false.
        /// </summary>
        public static bool WriteFileSurplus(int fileId, string Str)
        {
            string scope = "<dogscope />";
            SuperDog.Dog dog;
            DogFeature features = DogFeature.FromFeature(1);
            dog = new SuperDog.Dog(new DogFeature(features.Feature));
            try
            {
                lock (Dog_sl)
                {
                    DogStatus stat = dog.Login(VendorCode, scope);     //以特征码，而不是编号登录到加密锁上
                    if (stat != DogStatus.StatusOk)         //确认登录成功
                    {
                        return false;
                    }
                    DogFile file = dog.GetFile(fileId);
                    if (!file.IsLoggedIn())
                    {
                        return false;
                    }
                    // Example: "OK" is written as 79 and 75 followed by 126 zero bytes, so the
                    // full 128-byte record is always overwritten.
                    byte[] ow_buffer = new byte[128];
                    byte[] buffer = System.Text.Encoding.ASCII.GetBytes(Str);
                    if (buffer.Length > 128)
                    {
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            ow_buffer[i] = buffer[i];
                        }
                    }
                    stat = file.Write(ow_buffer, 0, ow_buffer.Length);
                    if (stat != DogStatus.StatusOk)
                    {
                        return false;
                    }
                dog.Logout();
                dog.Dispose();
                file.Dispose();
                return true;
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
                return false;
            }
        }
        internal static void Show()
        {
            // Passes six texts to Language.Message, each embedding the current SurplusDay value
            // read at the moment Show is called, with a single OK button.
            Language.MessageBox.Show(new Language.Message($"程序有效期剩余天数:{DogCheck.SurplusDay}天,请尽快联系厂商解决",
                       $"Validity of the remaining days program:{DogCheck.SurplusDay} day",
                       $"プログラム有効期間の残り日数：{DogCheck.SurplusDay}日、できるだけ早くメーカーに連絡して解決してください",
                       $"프로그램 유효기간 남은 날짜: {DogCheck.SurplusDay}일, 가능한 한 빨리 공급업체에 문의하여 해결하십시오.",
                       $"Thời gian còn lại của chương trình: {DogCheck.SurplusDay} Ngày, vui lòng liên hệ với nhà cung cấp để giải quyết sớm nhất có thể",
                       $"Validity of the remaining days program:{DogCheck.SurplusDay} day"), 
                MessageBoxButtons.OK, MessageBoxIcon.None);
        }
    }
}
