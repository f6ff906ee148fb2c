/*
 * Plays one recording file through an Audio object. The caller sets Path before showing the form;
 * Load opens the media and sizes the position slider to the media duration. The toolbar buttons
 * and two sliders drive play, pause, stop, seek and volume. updateToolBar enables controls from
 * the current media status, and a timer polls that status to move the position display and reset
 * the buttons when playback stops. Closing the form closes the media.
 */
using System.Windows.Forms;
using System;
using System.IO;

using OBLERIX.BLL;
using OBLERIX.Model;

using OBLERIX.Helper;

using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.CallerWizard
{
   public partial class FrmPlayer : OBLERIX.Software.UI.CallerWizard.FrmPlayer
    {
        /// <summary>
        /// Read once in Load; when it is null or empty no file is opened, and the controls keep the
        /// state set from the initial status.
        /// </summary>
        public string Path;
        /// <summary>
        /// Created in Load; it stays null if the Audio constructor throws, which is why FormClosing
        /// checks it.
        /// </summary>
        private Audio ad = null;
        public FrmPlayer()
            : base()
        {

        }
        protected override void FrmPlayer_Load(object sender, EventArgs e)
        {
            try
            {                
                ad = new Audio();
                // The toolbar and position display are set from the status before any file is
                // opened.
                updateToolBar();
                updateSum();
                if (!string.IsNullOrEmpty(Path))
                {
                    // The inner try keeps a render failure to a message; the form stays open with
                    // the controls as they were before rendering.
                    try
                    {

                        string strPath = Path;
                        ad.RenderMedia(strPath, true);
                        // The maximum is set to the duration before updateSum writes positions
                        // into trackBar1.Value, which a TrackBar rejects when the value is outside
                        // its range.
                        trackBar1.Maximum = ad.MediaDuration;
                        updateToolBar();

                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void trackBar1_Scroll(object sender, EventArgs e)
        {
            ad.Seek(trackBar1.Value);
        }

        protected override void tsbPlay_Click(object sender, EventArgs e)
        {
            try
            {
                ad.Play();
                updateToolBar();
            }
            catch
            {
                MessageBoxCustom.Show("无法找到播放文件!", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void tsbPause_Click(object sender, EventArgs e)
        {
            ad.Pause();
            updateToolBar();
        }

        protected override void tsbStop_Click(object sender, EventArgs e)
        {
            ad.Stop();
            updateToolBar();
        }

        protected override void tsbOpen_Click(object sender, EventArgs e)
        {            
                        
        }

        protected override void trackBar2_Scroll(object sender, EventArgs e)
        {
            ad.MediaVol = trackBar2.Value;
        }

        protected override void timer1_Tick(object sender, EventArgs e)
        {
           // Only the playing and stopped states refresh the display, so while paused it keeps its
           // last values. The stopped branch also updates the toolbar, so the buttons reset when
           // playback ends.
           if (ad.MediaStatus == Audio.MEDIASTATUS_PLAYING)
                updateSum();
            else if (ad.MediaStatus == Audio.MEDIASTATUS_STOPPED)
            {
                updateToolBar();
                updateSum();
            }
        }

        private void updateSum()
        {
            lbSum.Text = String.Format("{0} / {1}", ad.MediaCurPos2, ad.MediaDuration2);
            trackBar1.Value = ad.MediaCurPos;
        }

        protected override void FrmPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ad != null)
                ad.CloseMedia();
        }

        private void updateToolBar()
        {
            // Both sliders are enabled first and turned off only for MEDIASTATUS_NONE. A status
            // that matches no case keeps the previous button states.
            trackBar2.Enabled = trackBar1.Enabled = true;
            switch (ad.MediaStatus)
            {
                case Audio.MEDIASTATUS_NONE:
                    trackBar2.Enabled = trackBar1.Enabled = false;
                    tsbPlay.Enabled = false;
                    tsbPause.Enabled = false;
                    tsbStop.Enabled = false;
                    break;
                case Audio.MEDIASTATUS_STOPPED:
                    tsbPlay.Enabled = true;
                    tsbPause.Enabled = false;
                    tsbStop.Enabled = false;
                    break;
                case Audio.MEDIASTATUS_PAUSED:
                    tsbPlay.Enabled = true;
                    tsbPause.Enabled = false;
                    tsbStop.Enabled = true;
                    break;
                case Audio.MEDIASTATUS_PLAYING:
                    tsbPlay.Enabled = false;
                    tsbPause.Enabled = true;
                    tsbStop.Enabled = true;
                    break;
            }
            // The volume slider is resynced to the media volume on every toolbar update.
            trackBar2.Value = ad.MediaVol;
        }

    }
}
