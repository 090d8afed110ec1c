/*
 * Builds fixed 10-byte command frames in a shared buffer and writes them to a device over a serial
 * port at 9600 baud, 8 data bits, no parity, one stop bit. Builder methods call initialData to
 * reset the buffer, then overwrite the command byte and the payload. A sender such as Write or
 * WriteId then picks the port through setPort, opens it, stamps byte 1 with the ID chosen on Form1
 * and writes all ten bytes. The port stays open after a send so receiveData can read a ten-byte
 * reply, which is accepted only when its first byte is 0xD6.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Generic;

namespace EZ_5645S
{
    public class Connection
    {
        /// <summary>
        /// Currently selected port, or null when none is chosen or the selection was cleared; most
        /// senders open it and leave it open, while setPort and connclose close it.
        /// </summary>
        private SerialPort port;
        /// <summary>
        /// Last reply rendered as hyphen-separated hex pairs by receiveData or receiveData2.
        /// </summary>
        private string receiveString; //replace string(int) to string(hex)
        /// <summary>
        /// Names of the ports that could be opened and closed when this object was constructed,
        /// sorted by name.
        /// </summary>
        private ArrayList COMPorts = new ArrayList();

        /// <summary>
        /// Outgoing frame shared by every builder and sender: after initialData, byte 0 is 0xC6 and
        /// byte 9 is 0xFE, byte 1 carries the device ID, byte 3 is 0x57 or 0x52, byte 4 selects the
        /// command and bytes 5 to 8 hold its arguments. Builders change it in place, so a sender
        /// writes whatever the last builder left.
        /// </summary>
        byte[] data = new byte[10];
        /// <summary>
        /// Reply buffer; it is cleared before each read so that bytes not received stay zero.
        /// </summary>
        byte[] data_receiver = new byte[10];
        /// <summary>
        /// Device ID as two hex digits. initialData refreshes it from Form1.form1comboBoxID when
        /// that field is non-null; otherwise it keeps its previous value, starting at "00".
        /// </summary>
        string id = "00";
        public Connection()
        {
            // Probes each port name the system reports by opening and closing it with the fixed
            // settings. A port that throws, for example because another program holds it, is
            // skipped silently and is not listed.
            foreach (string port_name in SerialPort.GetPortNames())
            {
                port = new SerialPort(port_name, 9600, Parity.None, 8, StopBits.One);
                try
                {
                    port.Open();
                    port.Close();
                    COMPorts.Add(port_name);
                }
                catch (Exception Ex) { }
            }
            // No port is selected after probing, so a caller must pick one through setPort,
            // setPort2 or portopen before sending.
            port = null;
            // ArrayList.Sort compares the names as strings, so "COM10" sorts before "COM2".
            COMPorts.Sort();
            // The frame starts in its default state so that getData has something to show before
            // any builder runs.
            initialData();
        }

        /// <summary>
        /// Closes and forgets the current port; with no port selected it does nothing.
        /// </summary>
        public void connclose()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        public string getCOMport() //目前使用port
        {
            if (port != null)
                return port.PortName;
            else return "";
        }

        public string[] getCOMports() 
        {
            // Copies the list into a string array; the cast holds because only strings are ever
            // added.
            return (string[])COMPorts.ToArray(typeof(string));
        }

        public string getData()
        {
            // Renders the current frame as hex pairs. With ID "00", right after initialData, this
            // gives "C6-00-00-57-00-00-00-00-00-FE".
            return BitConverter.ToString(data);
        }

        public string getID()
        {
            return id;
        }

        #region

        /// <summary>
        /// Resets every byte of the frame to its default and stores the form's ID in both the id
        /// field and byte 1. Each frame-building method except readID starts with this call, so
        /// anything a previous builder set is lost.
        /// </summary>
        public void initialData()
        {
            if (Form1.form1comboBoxID != null)
            {
                id = Form1.form1comboBoxID;
            }

            data[0] = byte.Parse("C6", NumberStyles.AllowHexSpecifier);
            // AllowHexSpecifier parses the ID as bare hex digits, so "1A" gives 26. A value that
            // is empty, not hex, or above "FF" throws out of initialData.
            data[1] = byte.Parse(id, NumberStyles.AllowHexSpecifier);  
            data[2] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[6] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[9] = byte.Parse("FE", NumberStyles.AllowHexSpecifier);
        }
        #endregion

        #region
        /// <summary>
        /// Opens the named port, writes one fixed frame and closes the port again, so receiveData
        /// cannot read a reply to this frame afterwards.
        /// </summary>
        public void TestRun(string Cid,string Comport, string Cls, string Constatus)//測試
        {
            try
            {
                Console.WriteLine("Connecting COM PORT <" + Comport +">");
                // Any previously selected port is closed first, so the same port name is not
                // opened twice.
                connclose();
                port = new SerialPort(Comport, 9600, Parity.None, 8, StopBits.One); //initialize parameters
                port.Open(); //connect
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and nothing is written.
                MessageBox.Show("Error: " + ex.ToString(), "ERROR");
                return;
            }

            port.Encoding = Encoding.UTF8;

            // Every byte is set explicitly here, so nothing from an earlier builder survives in
            // this frame.
            data[0] = byte.Parse("CB", NumberStyles.AllowHexSpecifier);
            data[1] = byte.Parse("7F", NumberStyles.AllowHexSpecifier);   
            data[2] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("1D", NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[6] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
            data[9] = byte.Parse("FE", NumberStyles.AllowHexSpecifier);
            port.Write(data, 0, data.Length);
            port.Close(); //disconnect
        }
        #endregion
        
        #region
        /// <summary>
        /// Reads up to ten bytes one at a time and returns them as hex pairs when the first byte is
        /// 0xD6; otherwise it shows an error box and returns an empty string. A read that throws
        /// ends the loop early and leaves the unread bytes at zero; this happens when a sender's
        /// timeout expires, when the port is closed or when no port is selected. For example, a
        /// device that sends only D6 01 and then goes silent yields
        /// "D6-01-00-00-00-00-00-00-00-00".
        /// </summary>
        public string receiveData()
        {
            Array.Clear(data_receiver, 0, data_receiver.Length);

            int c = 0;
            while (c < data_receiver.Length)
            {
                try
                {
                    data_receiver[c] = (byte)port.ReadByte();
                }
                catch (Exception Ex)
                {
                    break;
                }
                c++;
            }
            receiveString = BitConverter.ToString(data_receiver);
            // Only the first pair is checked. When nothing arrives, the string starts with "00"
            // and falls through to the error branch.
            if (receiveString.Split('-')[0].Equals("D6"))
            {
                return receiveString;
            }
            else
            {
                MessageBox.Show("無回傳或回傳錯誤，請檢察硬體與 Com port 連接。");
                return "";
            }

         }
        #endregion
        
        #region
        /// <summary>
        /// Follows the same read-and-check sequence as receiveData, with the same timeout behaviour
        /// and result format.
        /// </summary>
        public string receiveData2()
        {
           
            Array.Clear(data_receiver, 0,data_receiver.Length);
                    
            int c = 0;
            while (c < data_receiver.Length)
            {
                try
                { 
                 data_receiver[c] = (byte)port.ReadByte();
                }
                catch(Exception Ex)
                {
                    break;    
                }
                c++;   
            }
            receiveString = BitConverter.ToString(data_receiver);
            if (receiveString.Split('-')[0].Equals("D6"))
            {
                return receiveString;
            }
            else
            {
                MessageBox.Show("無回傳或回傳錯誤，請檢察硬體與 Com port 連接。");
                return "";
            }
       }

       /// <summary>
       /// Static helper that returns the constant "yes" and touches no state.
       /// </summary>
       public static string andthen()
        {
           
           return "yes";
        }

            
        #endregion
        
        #region
        /// <summary>
        /// Returns true only when a port is selected and open. With no port selected it also shows
        /// a message box before returning false; a selected but closed port returns false without a
        /// message.
        /// </summary>
        private bool isConnected() //判斷旬傳

            {
                if (port == null)
                {
                    MessageBox.Show("COMport not opened yet.", "ERROR");
                }
                else if (port.IsOpen)
                {
                    return true;
                }
                return false;
            }
        #endregion

        #region
            /// <summary>
            /// Builds a command 0x03 frame without sending it. Status 0 puts bit7 into byte 6 and
            /// bit9 into byte 8, with byte 3 at 0x57. Status 1 switches byte 3 to 0x52 and leaves
            /// the payload zero. Any other status keeps the initialData frame with only byte 4
            /// changed.
            /// </summary>
            public void multiControl(int status, string bit6, string bit7, string bit8, string bit9)
            {//控制多個電燈

                initialData();

                data[4] = byte.Parse("03", NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        {
                            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[6] = byte.Parse(bit7, NumberStyles.AllowHexSpecifier);
                            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse(bit9, NumberStyles.AllowHexSpecifier);

                            break;
                        }
                    case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }

                }

            }
        #endregion
        
        #region
            /// <summary>
            /// Has the same shape as multiControl with command byte 0x0A, except that status 0
            /// copies only bit9, into byte 8; bytes 5 to 7 stay zero.
            /// </summary>
            public void Detect(int status,string bit6, string bit7,string bit8,string bit9)
            {//偵測裝置

                initialData();

                data[4] = byte.Parse("0A", NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        {
                            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[6] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse(bit9, NumberStyles.AllowHexSpecifier);

                            break;
                        }
                    case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }

                }

               }
       #endregion
        
        #region
        /// <summary>
        /// Has the same shape as multiControl with command byte 0x06; for status 0, bit7 and bit9
        /// go into bytes 6 and 8.
        /// </summary>
        public void multiControl1(int status, string bit6, string bit7, string bit8, string bit9)
        {//控制多個電燈(飽和)

            initialData();

                data[4] = byte.Parse("06", NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        {
                            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[6] = byte.Parse(bit7, NumberStyles.AllowHexSpecifier);
                            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse(bit9, NumberStyles.AllowHexSpecifier);

                            break;
                        }
                    case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }
                }
               
            }
        #endregion

        #region
        /// <summary>
        /// Identical to multiControl1 apart from command byte 0x07.
        /// </summary>
        public void multiControl2(int status, string bit6, string bit7, string bit8, string bit9)
        {//控制多個電燈(飽和)

            initialData();

                data[4] = byte.Parse("07", NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        {
                            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                            data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[6] = byte.Parse(bit7, NumberStyles.AllowHexSpecifier);
                            data[7] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse(bit9, NumberStyles.AllowHexSpecifier);

                            break;
                        }
                    case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }
                }
               
            }
        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x4A with 0x06 in byte 8 for status 0; for status 1 it sets byte 3 to
        /// 0x52 and leaves byte 8 at zero. SetLoad writes the same two bytes itself, so it does not
        /// depend on this call.
        /// </summary>
        public void Loadset(int status)
        {//設定LoadEX

            initialData();

            data[4] = byte.Parse("4A", NumberStyles.AllowHexSpecifier);
            switch (status)
                {
                    case 0:
                        {
                            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse("06", NumberStyles.AllowHexSpecifier);
                           
                            break;
                        }
                    case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }

                }
               
            }

        #endregion
        
        #region
        /// <summary>
        /// Uses the same command byte as Loadset, but status 0 puts 0x08 into byte 8. SetWrite sets
        /// the same pair on its own before sending.
        /// </summary>
        public void Reset(int status)
        {//設定LoadEX

            initialData();

            data[4] = byte.Parse("4A", NumberStyles.AllowHexSpecifier);
            switch (status)
            {
                case 0:
                    {
                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("08", NumberStyles.AllowHexSpecifier);

                        break;
                    }
                case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }

            }

        }

        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x03 like multiControl, but status 0 copies all four arguments, bit6 to
        /// bit9, into bytes 5 to 8. For example, "01", "02", "03", "04" give
        /// C6-ID-00-57-03-01-02-03-04-FE.
        /// </summary>
        public void MemorySet(int status, string bit6,string bit7,string bit8,string bit9)
        {//設定記憶體

            initialData();

            data[4] = byte.Parse("03", NumberStyles.AllowHexSpecifier);
            switch (status)
            {
                case 0:
                    {
                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        data[5] = byte.Parse(bit6, NumberStyles.AllowHexSpecifier);
                        data[6] = byte.Parse(bit7, NumberStyles.AllowHexSpecifier);
                        data[7] = byte.Parse(bit8, NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse(bit9, NumberStyles.AllowHexSpecifier);

                        break;
                    }
                case 1: { data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); break; }

            }

        }
        
        #endregion
        
        #region
        /// <summary>
        /// Puts the target ID in byte 1 and the two new-ID values in bytes 7 and 8 under command
        /// 0x1D. There is no status switch, so byte 3 stays 0x57. Each sender in this class
        /// replaces byte 1 before writing, and WriteId also replaces bytes 7 and 8 from Form1's
        /// fields.
        /// </summary>
        public void setID(string _id, string newid1, string newid2)
        {//重設ID
            initialData();

            data[1] = byte.Parse(_id, NumberStyles.AllowHexSpecifier);
            data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("1D", NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse(newid1, NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse(newid2, NumberStyles.AllowHexSpecifier);

        }
        
        #endregion
        
        #region
        /// <summary>
        /// Unlike the other builders, this does not call initialData. It only sets byte 1 to 0x7F
        /// on top of the previous frame and stores _id, which the next initialData call replaces
        /// whenever Form1.form1comboBoxID is non-null.
        /// </summary>
        public void readID(string _id)
        {//取得ID值

            data[1] = byte.Parse("7F", NumberStyles.AllowHexSpecifier);
            id = _id;

        }
        
        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x11. Status 0 only switches byte 3 to 0x52; any other status keeps 0x57
        /// and splits the first two characters of set into bytes 7 and 8.
        /// </summary>
        public void setInterval(int status,string set)
        {//取得或設定照度偵輛器週期

            initialData();

            data[4] = byte.Parse("11", NumberStyles.AllowHexSpecifier);

            if (status == 0)
                data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);

            else
            {
                // Each single hex digit becomes its own byte: set "3A" gives 0x03 in byte 7 and
                // 0x0A in byte 8. A set shorter than two characters throws
                // ArgumentOutOfRangeException, and a null set throws as well.
                data[7] = byte.Parse(set.Substring(0, 1), NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse(set.Substring(1, 1), NumberStyles.AllowHexSpecifier);
            }

        }
        #endregion

        #region
        /// <summary>
        /// Replaces the current port with a new, closed one for the given name after checking that
        /// the port can be opened; the INTERRUPTION resource string means no change at all. A
        /// failed check sets Form1.selectedPort to "error" but still leaves the new instance
        /// selected.
        /// </summary>
        public void portopen(string portName)
        {
            if (portName != Properties.Resources.INTERRUPTION)
            {//儲存此port Name          
                connclose();
                port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                if (port.IsOpen)
                    port.Close();
                try
                {
                    port.Open();
                    port.Close();
                }
                catch (Exception Ex)
                {   
                    Form1.selectedPort = "error";
                    MessageBox.Show("請檢查硬體或連結方式");
                }
            }
        }
        #endregion
        
        #region
        /// <summary>
        /// Selects a port by name. The INTERRUPTION resource clears the selection; a different name
        /// creates a new port that is test-opened and closed; the same name keeps the existing
        /// instance. Each sender except TestRun calls this first, and its Close also ends the
        /// connection the previous send left open.
        /// </summary>
        public void setPort(string portName) //設定連線的PORT
        {
            // The current port is closed whenever a name is given, even when the name is
            // unchanged.
            if (port != null)
                if (portName != null)
                    port.Close();

            if (portName.Equals(Properties.Resources.INTERRUPTION))
                port = null;
            else 
            {
                if (port == null || !port.PortName.Equals(portName))
                {
                    try
                    {
                        port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                        if (port.IsOpen)
                            port.Close();
                        port.Open();
                        port.Close();
                    }
                    catch (Exception Ex)
                    {
                        // On failure the name is removed from the active form's cmb_COMPort combo
                        // box, so it no longer appears in that list.
                        MessageBox.Show("您切換的 port，目前無法使用，請選擇別的 COM port。");
                        ((ComboBox)(Form.ActiveForm.Controls.Find("cmb_COMPort", true))[0]).Items.Remove(port.PortName);
                    }
                }
            }
        }
        #endregion
        
        #region
        /// <summary>
        /// Works like setPort, except that the port is re-created every time, even when the name
        /// matches the current one.
        /// </summary>
        public void setPort2(string portName) //設定連線的PORT
        {
            if (port != null)
                if (portName != null)
                    port.Close();

            if (portName.Equals(Properties.Resources.INTERRUPTION))
                port = null;
            else 
            {
                   
                try
                {
                    port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                    if (port.IsOpen)
                        port.Close();
                    port.Open();
                    port.Close();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("您切換的 port，目前無法使用，請選擇別的 COM port。");
                    ((ComboBox)(Form.ActiveForm.Controls.Find("cmb_COMPort", true))[0]).Items.Remove(port.PortName);
                }
            }
        }
        #endregion
        
        #region
        /// <summary>
        /// The command byte is 0x13 unless status2 supplies another one as hex. With byte 3 at
        /// 0x57, status 0 writes 0x01 and status 1 writes 0x00 into byte 8; status 2 sets byte 3 to
        /// 0x52. Any other status leaves byte 3 at 0x57 and byte 8 at zero.
        /// </summary>
        public void setRestoration(int status,string status2) //設定復電開啟關閉暫存...
        {
           
            initialData();
            // A null status2 takes the else branch, and byte.Parse throws ArgumentNullException.
            if(status2=="")
                data[4] = byte.Parse("13", NumberStyles.AllowHexSpecifier);
            else
                data[4] = byte.Parse(status2, NumberStyles.AllowHexSpecifier);
            switch(status)
            {
                case 0:
                {
                    data[3]= byte.Parse("57", NumberStyles.AllowHexSpecifier);
                    data[8]= byte.Parse("01", NumberStyles.AllowHexSpecifier);
                       
                    break;
                }
                case 1:
                {

                      data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                      data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                      
                      break;
                    
                }
                case 2:
                {

                    data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                    
                    break;
                   
                }

            }
            
            
        }
        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x0F, taking byte 8 from status2 when status2 is non-empty. Statuses 0
        /// and 1 both only keep byte 3 at 0x57, so they produce the same frame. Status 2 switches
        /// byte 3 to 0x52 and zeroes byte 8, discarding status2.
        /// </summary>
        public void setRestoration1(int status, string status2) //設定復電開啟關閉暫存...
        {

            initialData();
            //取得 data[8]也就是status2的值
            data[4] = byte.Parse("0F", NumberStyles.AllowHexSpecifier);

            if (status2 != "")
                data[8] = byte.Parse(status2, NumberStyles.AllowHexSpecifier);
            switch (status)
            {
                case 0:
                    {
                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        break;
                    }
                case 1:
                    {

                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        break;

                    }
                case 2:
                    {

                        data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                        
                        break;
                    }

            }
        }
        #endregion
        
        #region
        /// <summary>
        /// Works like setRestoration1 with command byte 0x1F; for status 2, byte 8 is zero whatever
        /// status2 held.
        /// </summary>
        public void setRestoration2(int status, string status2) //獲取
        {

            initialData();
            data[4] = byte.Parse("1F", NumberStyles.AllowHexSpecifier);
            if (status2 != "")
                data[8] = byte.Parse(status2, NumberStyles.AllowHexSpecifier);
            switch (status)
            {
                case 0:
                    {
                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        break;
                    }
                case 1:
                    {

                        data[3] = byte.Parse("57", NumberStyles.AllowHexSpecifier);
                        break;

                    }
                case 2:
                    {

                        data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                     
                       
                        break;
                    }

            }
           
        }
        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x21 with the scene number from set in byte 5. Status 0 also sets byte 7
        /// to 0x01 and byte 8 to 0x10; status 1 sets byte 8 to 0x11; status 2 sets byte 8 to 0x01.
        /// Any other status leaves set unparsed and bytes 5 to 8 zero.
        /// </summary>
        public void setScene(int status,string set)
        {//設定情境

            initialData();

            data[4] = byte.Parse("21", NumberStyles.AllowHexSpecifier);
            switch(status)
            {
                case 0:
                {
                    data[5] = byte.Parse(set, NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("10", NumberStyles.AllowHexSpecifier);
                    break;
                }
                case 1:
                {
                    data[5] = byte.Parse(set, NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("11", NumberStyles.AllowHexSpecifier);
                    break;
                }
                case 2:
                {
                    data[5] = byte.Parse(set, NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
                    break;
                }
            }

        }
        #endregion
        
        #region
        /// <summary>
        /// Clears maskedTextBox1 and maskedTextBox2 on the active form first. It then builds the
        /// same frame as the status 0 case of the other setScene overload, except that byte 7 comes
        /// from bit8 instead of being fixed at 0x01.
        /// </summary>
        public void setScene(string scene, string bit7, string bit8)
        {//設定情境
            ((MaskedTextBox)(Form.ActiveForm.Controls.Find("maskedTextBox1", true))[0]).Clear();
            ((MaskedTextBox)(Form.ActiveForm.Controls.Find("maskedTextBox2", true))[0]).Clear();

            initialData();
            data[4] = byte.Parse("21", NumberStyles.AllowHexSpecifier);
            
               data[5] = byte.Parse(scene, NumberStyles.AllowHexSpecifier);
               data[7] = byte.Parse(bit8, NumberStyles.AllowHexSpecifier);
               data[8] = byte.Parse("10", NumberStyles.AllowHexSpecifier);
           

        }
        #endregion
        
        #region
        /// <summary>
        /// Builds command 0x01 addressed to Form1's current ID. Byte 5 takes num unless check is
        /// "1", in which case it is zero. Statuses 0, 1 and 2 put 0x01, 0x00 and 0x0F into byte 8;
        /// status 3 readdresses the frame to the id field, switches byte 3 to 0x52 and zeroes byte
        /// 8. Any parse failure, including a null form ID, is caught and shown as one message,
        /// leaving the frame partly built.
        /// </summary>
        public void singleControl(int status, string num, string check)//控制電燈亮滅

        {
            try
            {
                initialData();

                data[1] = byte.Parse(Form1.form1comboBoxID, NumberStyles.AllowHexSpecifier);
                data[4] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
                // Throws for a num that is not hex, so the catch fires even when check is "1" and
                // num is otherwise not used.
                Convert.ToInt32(num, 16);
                //check為"1"時, data[5]設為00
                if (check == "1")
                {
                    data[5] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                }
                else
                {
                    data[5] = byte.Parse(num, NumberStyles.AllowHexSpecifier);
                }

                switch (status)
                {

                    case 0:
                        {
                            data[8] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
                            break;
                        }
                    case 1:
                        {
                            data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                            break;
                        }
                    case 2: { data[8] = byte.Parse("0F", NumberStyles.AllowHexSpecifier); break; }
                    case 3: { data[1] =  byte.Parse(id, NumberStyles.AllowHexSpecifier); data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier); break; }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("請檢查ID或連結方式");
            }

           
        }
        #endregion
        
        #region
        /// <summary>
        /// Uses the same layout as singleControl, without the check flag or the error handling, so
        /// a bad num throws to the caller. Status 3 instead sets byte 1 to 0x7F, byte 3 to 0x52 and
        /// byte 4 to 0x1D, keeping num in byte 5.
        /// </summary>
        public void idBtnControl(int status, string num)
        {//取得ID-所有燈

            initialData();

            data[4] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
            Convert.ToInt32(num, 16);
            data[5] = byte.Parse(num, NumberStyles.AllowHexSpecifier);

            switch (status)
            {
                
                case 0:
                    {
                        data[8] = byte.Parse("01", NumberStyles.AllowHexSpecifier);
                        break;
                    }
                case 1:
                    {
                        data[8] = byte.Parse("00", NumberStyles.AllowHexSpecifier);
                        break;
                    }
                case 2: { data[8] = byte.Parse("0F", NumberStyles.AllowHexSpecifier); break; }
                case 3: { data[1] = byte.Parse("7F", NumberStyles.AllowHexSpecifier); data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier); data[4] = byte.Parse("1D", NumberStyles.AllowHexSpecifier); break; }
            }

        }
        #endregion

        /// <summary>
        /// Sends the current frame after setting byte 1 from Form1's ID, or "00" when it is unset,
        /// and bytes 7 and 8 from its two new-ID fields. The port is opened with ASCII encoding and
        /// 500 ms timeouts and left open until the next setPort call. With no port selected, the
        /// status bar's second item shows a prompt instead.
        /// </summary>
        public void WriteId(string portName)
        {//設定id1～id2所輸入的id(00~FF)

            if (portName != Properties.Resources.INTERRUPTION)
            {//儲存此port Name
                if (portName != null)
                {
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();

                        port.Encoding = Encoding.ASCII;
                        // The 500 ms read timeout is what makes receiveData stop after a silent
                        // device instead of waiting indefinitely.
                        port.ReadTimeout = port.WriteTimeout = 500;

                        try
                        {
                            string str1 = Form1.form1comboBoxID;
                            if (str1 == null) str1 = "00";
                            port.Open();
                            data[1] = byte.Parse(str1, NumberStyles.AllowHexSpecifier);
                            // A null or non-hex value throws after the port has been opened, so
                            // the message box appears and nothing is written.
                            data[7] = byte.Parse(Form1.form1comboBoxID1, NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse(Form1.form1comboBoxID2, NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show("請檢查硬體或連結方式");
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }

                }
            }
        }

        /// <summary>
        /// Follows the same sequence as WriteId, but only byte 1 is replaced, so bytes 2 to 9 go
        /// out exactly as the last builder left them.
        /// </summary>
        public void ResWrite(string portName)
        {
            if (portName != Properties.Resources.INTERRUPTION)
            {
                if (portName != null)
                {//儲存此port Name
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();
                        port.Encoding = Encoding.ASCII;
                        port.ReadTimeout = port.WriteTimeout = 500;

                        try
                        {
                            string str1 = Form1.form1comboBoxID;
                            if (str1 == null) str1 = "00";
                            port.Open();
                            data[1] = byte.Parse(str1, NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show("請檢查硬體或連結方式");
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same steps as ResWrite.
        /// </summary>
        public void Write(string portName)
        {
            if (portName != Properties.Resources.INTERRUPTION)
            {
                if (portName != null)
                {//儲存此port Name
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();
                        port.Encoding = Encoding.ASCII;
                        port.ReadTimeout = port.WriteTimeout = 500;
                        try
                        {
                            string str1 = Form1.form1comboBoxID; if (str1 == null) str1 = "00";
                            port.Open();
                            data[1] = byte.Parse(str1, NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show("請檢查硬體或連結方式");
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }

                }
            }
        }

        /// <summary>
        /// Sends with byte 4 forced to 0x4A and byte 8 to 0x06 on top of the existing frame, the
        /// same two bytes Loadset sets for status 0. Byte 3 and the other bytes keep whatever the
        /// last builder left.
        /// </summary>
        public void SetLoad(string portName)
        {//設定Load

            if (portName != Properties.Resources.INTERRUPTION)
            {//儲存此port Name
                if (portName != null)
                {
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();
                        port.Encoding = Encoding.ASCII;
                        port.ReadTimeout = port.WriteTimeout = 500;
                        try
                        {
                            string str1 = Form1.form1comboBoxID; if (str1 == null) str1 = "00";

                            port.Open();
                            data[1] = byte.Parse(str1, NumberStyles.AllowHexSpecifier);

                            data[4] = byte.Parse("4A", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse("06", NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }
                        catch (Exception Ex)
                        {
                            MessageBox.Show("請檢查硬體或連結方式");
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }

                }
            }
        }

        /// <summary>
        /// Works like SetLoad, except that byte 8 becomes 0x08, matching Reset for status 0.
        /// </summary>
        public void SetWrite(string portName)
        {//設定Load

            if (portName != Properties.Resources.INTERRUPTION)
            {//儲存此port Name
                if (portName != null)
                {
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();
                        port.Encoding = Encoding.ASCII;
                        port.ReadTimeout = port.WriteTimeout = 500;
                        try
                        {
                            string str1 = Form1.form1comboBoxID; if (str1 == null)
                                str1 = "00";
                            port.Open();
                            data[1] = byte.Parse(str1, NumberStyles.AllowHexSpecifier);

                            data[4] = byte.Parse("4A", NumberStyles.AllowHexSpecifier);
                            data[8] = byte.Parse("08", NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }

                        catch (Exception Ex)
                        {
                            MessageBox.Show("請檢查硬體或連結方式");
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }

                }
            }
        }

        /// <summary>
        /// Forces byte 1 to 0x7F and byte 3 to 0x52 over the last builder's frame and sends it.
        /// Unlike the other senders, a failure to open or write is swallowed without any message.
        /// </summary>
        public void WriteByIdBtn(string portName)
        {
            if (portName != Properties.Resources.INTERRUPTION)
            {//儲存此port Name
                if (portName != null)
                {
                    setPort(portName);
                    if (port != null)
                    {
                        if (port.IsOpen)
                            port.Close();
                        port.Encoding = Encoding.ASCII;
                        port.ReadTimeout = port.WriteTimeout = 500;
                        try
                        {
                            port.Open();
                            data[1] = byte.Parse("7F", NumberStyles.AllowHexSpecifier);
                            data[3] = byte.Parse("52", NumberStyles.AllowHexSpecifier);
                            port.Write(data, 0, data.Length);
                        }
                        catch (Exception Ex)
                        {
                        }
                    }
                    else
                    {
                        StatusStrip ss = (StatusStrip)(Form.ActiveForm.Controls.Find("statusStrip1", true))[0];
                        ss.Items[1].Text = "如需執行請先選擇 Com port....";
                    }

                }
            }
        }
    }
}
