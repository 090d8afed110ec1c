/*
 * Windows Forms front end for serial device commands, built on the Connection object. Each button
 * handler first calls a conn method that builds a command from form values (status, the
 * two-character byte boxes, the ID boxes or the scene boxes), then writes it to the selected port
 * and reads the reply. The sent and returned text is then shown in the status strip. The build
 * step must come before the write. The selected port and IDs sit in public static fields, which
 * only the combo box change handlers refresh.
 */
using System;
using System.Windows.Forms;

namespace EZ_5645S
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the combo box text, so at start it is the INTERRUPTION entry picked in the
        /// constructor, not a real port name.
        /// </summary>
        public static string selectedPort; //選擇的port
        /// <summary>
        /// Refreshed together with the next two by comboBoxID_SelectedIndexChanged, the one handler
        /// all three ID boxes share.
        /// </summary>
        public static string form1comboBoxID; //選擇的ID
        public static string form1comboBoxID1;
        public static string form1comboBoxID2;

        private Connection conn;

        public Form1()
        {
            InitializeComponent();

            // Fills each ID box with 256 entries, "00" through "FF", as two uppercase hex digits.
            for (int i = 0; i <= 0xFF; i++)
            {
                comboBoxID.Items.Add(i.ToString("X2"));
                comboBoxID1.Items.Add(i.ToString("X2"));
                comboBoxID2.Items.Add(i.ToString("X2"));
            }
            // The chained assignment sets comboBoxID2 first, then comboBoxID1, then comboBoxID.
            // Each set raises the shared handler, so after the last one all three static ID fields
            // hold "00".
            comboBoxID.SelectedIndex = comboBoxID1.SelectedIndex = comboBoxID2.SelectedIndex = 0;

            conn = new Connection();
            // Index 0 is the INTERRUPTION entry; selecting it raises the port handler, which
            // stores that entry until the user picks a port.
            cmb_COMPort.Items.Add(Properties.Resources.INTERRUPTION);
            cmb_COMPort.Items.AddRange(conn.getCOMports());
            cmb_COMPort.SelectedIndex = 0;
        }

        /// <summary>
        /// numericUpDown1 has Maximum 3 and the default minimum, so this is 0 to 3.
        /// </summary>
        private int status
        {
            get { return (int)numericUpDown1.Value; }
        }

        private void showData(string receive)
        {//顯示送出與回傳的資料
            // Called after the reply is read, so getData shows the command just written.
            toolStripStatusLabel2.Text = "送出: " + conn.getData() + "  回傳: " + receive;
        }

        /// <summary>
        /// Must follow a conn builder call, which prepares the command this writes.
        /// </summary>
        private void send()
        {
            conn.Write(selectedPort);
            showData(conn.receiveData());
        }

        private void cmb_COMPort_SelectedIndexChanged(object sender, EventArgs e)
        {//切換 COM port
            selectedPort = cmb_COMPort.Text;
            conn.setPort2(selectedPort);
            toolStripStatusLabel1.Text = conn.getCOMport();
        }

        private void comboBoxID_SelectedIndexChanged(object sender, EventArgs e)
        {
            form1comboBoxID = comboBoxID.Text;
            form1comboBoxID1 = comboBoxID1.Text;
            form1comboBoxID2 = comboBoxID2.Text;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            conn.connclose();
        }

        private void btn_TestRun_Click(object sender, EventArgs e)
        {//測試
            // This is the one handler that refuses to run while the INTERRUPTION entry is
            // selected.
            if (selectedPort == Properties.Resources.INTERRUPTION)
            {
                toolStripStatusLabel2.Text = "如需執行請先選擇 Com port....";
                return;
            }
            conn.portopen(selectedPort);
            // TestRun is called only when the port string is not "error"; the status label is
            // updated either way.
            if (selectedPort != "error")
                conn.TestRun(form1comboBoxID, selectedPort, "", "");
            toolStripStatusLabel2.Text = conn.getData();
        }

        private void btn_Single_Click(object sender, EventArgs e)
        {//控制電燈亮滅
            // The check box becomes "1" or "0" as the third argument; textBox6 is the only byte
            // box used.
            conn.singleControl(status, textBox6.Text, checkBox1.Checked ? "1" : "0");
            send();
        }

        private void btn_IdAll_Click(object sender, EventArgs e)
        {//取得ID-所有燈
            conn.idBtnControl(status, textBox6.Text);
            conn.WriteByIdBtn(selectedPort);
            string receive = conn.receiveData2();
            // The reply is split on '-' and its second field goes to readID; an empty reply skips
            // parsing, but getID is still shown.
            if (receive != "")
                conn.readID(receive.Split('-')[1]);
            showData(receive + "  ID: " + conn.getID());
        }

        private void btn_Multi_Click(object sender, EventArgs e)
        {//控制多個電燈
            conn.multiControl(status, textBox6.Text, textBox7.Text, textBox8.Text, textBox9.Text);
            send();
        }

        private void btn_Multi1_Click(object sender, EventArgs e)
        {//控制多個電燈(飽和)
            conn.multiControl1(status, textBox6.Text, textBox7.Text, textBox8.Text, textBox9.Text);
            send();
        }

        private void btn_Multi2_Click(object sender, EventArgs e)
        {//控制多個電燈(飽和)
            conn.multiControl2(status, textBox6.Text, textBox7.Text, textBox8.Text, textBox9.Text);
            send();
        }

        private void btn_Detect_Click(object sender, EventArgs e)
        {//偵測裝置
            conn.Detect(status, textBox6.Text, textBox7.Text, textBox8.Text, textBox9.Text);
            send();
        }

        private void btn_Loadset_Click(object sender, EventArgs e)
        {//設定LoadEX
            // Loadset, Reset, SetID and the Restoration handlers use their own write method
            // instead of send, then read the reply the same way.
            conn.Loadset(status);
            conn.SetLoad(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {//重置LoadEX
            conn.Reset(status);
            conn.SetWrite(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Memory_Click(object sender, EventArgs e)
        {//設定記憶體
            conn.MemorySet(status, textBox6.Text, textBox7.Text, textBox8.Text, textBox9.Text);
            send();
        }

        private void btn_SetID_Click(object sender, EventArgs e)
        {//重設ID
            conn.setID(form1comboBoxID, form1comboBoxID1, form1comboBoxID2);
            conn.WriteId(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Interval_Click(object sender, EventArgs e)
        {//取得或設定照度偵測器週期
            // This handler and the Restoration handlers take textBox9 as their only data.
            conn.setInterval(status, textBox9.Text);
            send();
        }

        private void btn_Restoration_Click(object sender, EventArgs e)
        {//設定復電開啟關閉暫存
            conn.setRestoration(status, textBox9.Text);
            conn.ResWrite(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Restoration1_Click(object sender, EventArgs e)
        {//設定復電開啟關閉暫存
            conn.setRestoration1(status, textBox9.Text);
            conn.ResWrite(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Restoration2_Click(object sender, EventArgs e)
        {//獲取復電設定
            conn.setRestoration2(status, textBox9.Text);
            conn.ResWrite(selectedPort);
            showData(conn.receiveData());
        }

        private void btn_Scene_Click(object sender, EventArgs e)
        {//設定情境
            conn.setScene(status, maskedTextBox1.Text);
            send();
        }

        private void btn_SceneSet_Click(object sender, EventArgs e)
        {//設定情境值
            // The three-argument overload takes the scene number, an empty middle value and then
            // the scene value.
            conn.setScene(maskedTextBox1.Text, "", maskedTextBox2.Text);
            send();
        }
    }
}
