/*
 * Builds a window for adjusting red gain on serially attached cameras: five dropdowns pick a
 * camera number from 1 to 7, and each column's buttons send that camera a red-gain step. Each
 * button handler copies its column's selection into the shared G_ID field, then calls RedUp_Sub or
 * RedDown_Sub. Both of these call SendRedGain, which builds the six-byte command from G_ID, so
 * G_ID must be set before each send.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace CamControl_ver2 {
    public partial class Form1 : Form {
        private void BtnCamF1_MouseDown(object sender, MouseEventArgs e) {
            // SelectedIndex 0 maps to camera 1. With nothing selected the index is -1, so G_ID
            // becomes 0.
            G_ID = comboCamID6.SelectedIndex + 1;
            RedDown_Sub();
        }
        private void BtnCamG1_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID7.SelectedIndex + 1;
            RedDown_Sub();
        }
        private void BtnCamC2_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID3.SelectedIndex + 1;
            RedUp_Sub();
        }
        private void BtnCamD2_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID4.SelectedIndex + 1;
            RedUp_Sub();
        }
        private void BtnCamE2_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID5.SelectedIndex + 1;
            RedUp_Sub();
        }
        private void BtnCamF2_MouseEnter(object sender, EventArgs e) {
        }
        private void BtnCamF2_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID6.SelectedIndex + 1;
            RedUp_Sub();
        }
        private void BtnCamG2_MouseDown(object sender, MouseEventArgs e) {
            G_ID = comboCamID7.SelectedIndex + 1;
            RedUp_Sub();
        }
        private void BtnCamH2_Click(object sender, EventArgs e) {
        }
        private void BtnCamA13_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// The serial port was created with the components container, so disposing the container
        /// here disposes the port as well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ComboBox comboCamID3, comboCamID4, comboCamID5, comboCamID6, comboCamID7;
        private SerialPort serialPort1;
        private int G_ID;

        [STAThread]
        static void Main() {
            Application.Run(new Form1());
        }

        public Form1() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            components = new Container();
            serialPort1 = new SerialPort(components) { PortName = "COM1" };
            Text = "CamControl";
            AutoSize = true;
            comboCamID3 = AddDropdown(0);
            comboCamID4 = AddDropdown(1);
            comboCamID5 = AddDropdown(2);
            comboCamID6 = AddDropdown(3);
            comboCamID7 = AddDropdown(4);
            AddButton(3, 1, BtnCamF1_MouseDown);
            AddButton(4, 1, BtnCamG1_MouseDown);
            AddButton(0, 2, BtnCamC2_MouseDown);
            AddButton(1, 2, BtnCamD2_MouseDown);
            AddButton(2, 2, BtnCamE2_MouseDown);
            AddButton(3, 2, BtnCamF2_MouseDown);
            AddButton(4, 2, BtnCamG2_MouseDown);
        }

        private T Place<T>(T control, int column, int row) where T : Control {
            // Lays out a 75 by 25 grid in 80 by 30 steps; for example, column 2, row 1 lands at x
            // 170, y 40.
            control.SetBounds(10 + 80 * column, 10 + 30 * row, 75, 25);
            Controls.Add(control);
            return control;
        }
        private ComboBox AddDropdown(int column) {
            return Place(new ComboBox { Items = { 1, 2, 3, 4, 5, 6, 7 } }, column, 0);
        }
        private void AddButton(int column, int row, MouseEventHandler mouseDown) {
            // Row 1 buttons get the "Red -" label, and every other row gets "Red +".
            Place(new Button { Text = row == 1 ? "Red -" : "Red +" }, column, row).MouseDown += mouseDown;
        }

        // VISCA to camera x = G_ID: 8x 01 04 03 02 FF is R Gain Up, 8x 01 04 03 03 FF R Gain Down.
        private void RedUp_Sub() {
            SendRedGain(0x02);
        }
        private void RedDown_Sub() {
            SendRedGain(0x03);
        }
        private void SendRedGain(byte step) {
            // The port is opened on the first send and then left open for later sends.
            if (!serialPort1.IsOpen) {
                serialPort1.Open();
            }
            // The first byte adds the camera number to 0x80; for example, G_ID 3 gives 0x83.
            serialPort1.Write(new byte[] { (byte)(0x80 + G_ID), 0x01, 0x04, 0x03, step, 0xFF }, 0, 6);
        }
    }
}
