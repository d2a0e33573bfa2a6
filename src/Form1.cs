using System;
using System.Windows.Forms;

namespace CamControl_ver2 {
    public partial class Form1 : Form {
        private void BtnCamF1_MouseDown(object sender, MouseEventArgs e) {
            // Dropdown indexes start at 0 and device numbers at 1, so index 2 gives device 3. With
            // nothing picked, SelectedIndex is -1 and G_ID becomes 0.
            G_ID = comboCamID6.SelectedIndex + 1;
            // G_ID is set first because this call passes no device number of its own.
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

        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit Dispose, not from the finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
