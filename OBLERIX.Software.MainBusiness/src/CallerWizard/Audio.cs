/*
 * Plays one audio file at a time through a DirectShow filter graph from QuartzTypeLib. RenderMedia
 * builds the graph, keeps its control, position, volume and event interfaces, and registers this
 * form's handle so the graph posts WM_GRAPHNOTIFY. WndProc drains the event queue and rewinds to a
 * stopped state when playback completes. Play, Pause, Stop and Seek drive the graph and update
 * mediaStatus, and CloseMedia or a new RenderMedia tears the graph down through clearUp.
 */
using System;
using System.Windows.Forms;
using QuartzTypeLib;




namespace OBLERIX.Software.MainBusiness.CallerWizard
{
    public class Audio : System.Windows.Forms.Form
    {
        private const int WM_APP = 0x8000;
        /// <summary>
        /// The graph posts this message to the window handle passed in RenderMedia.
        /// </summary>
        private const int WM_GRAPHNOTIFY = WM_APP + 1;
        private const int EC_COMPLETE = 0x01;
        public const int MEDIASTATUS_NONE = 0;
        public const int MEDIASTATUS_STOPPED = 1;
        public const int MEDIASTATUS_PAUSED = 2;
        public const int MEDIASTATUS_PLAYING = 3;

        /// <summary>
        /// Holds the MEDIASTATUS_ values, which the methods below write as the literals 1 to 3.
        /// </summary>
        private int mediaStatus;                        //0 nothing, 1 stop, 2 pause, 3 run
        private double mediaDuration;
        private double mediaCurPos;
        private int mediaVolum;

        private FilgraphManager objMedia;
        private IBasicAudio volMedia;
        private IMediaControl ctlMedia;
        private IMediaPosition posMedia;
        private IMediaEventEx eexMedia;

        public int MediaStatus
        {
            get
            {
                return mediaStatus;
            }
        }

        public int MediaDuration
        {
            get
            {
                return (int)mediaDuration;
            }
        }

        public int MediaCurPos
        {
            get
            {
                if (this.posMedia != null)
                    this.mediaCurPos = posMedia.CurrentPosition;
                return (int)mediaCurPos;
            }
        }

        public string MediaDuration2
        {
            get
            {
                return getLengthWithFormat((int)(mediaDuration));
            }
        }

        public string MediaCurPos2
        {
            get
            {
                if (this.posMedia != null)
                    this.mediaCurPos = posMedia.CurrentPosition;
                return getLengthWithFormat((int)mediaCurPos);
            }
        }

        /// <summary>
        /// Public volume is the stored value divided by 50. DirectShow volume runs from -10000
        /// (silent) to 0 (full), so MediaVol = -20 stores -1000. The setter reaches the graph only
        /// when one is loaded, and RenderMedia applies the stored value later.
        /// </summary>
        public int MediaVol
        {
            get
            {
                return mediaVolum / 50;
            }
            set
            {
                mediaVolum = value * 50;
                if (this.volMedia != null)
                    this.volMedia.Volume = mediaVolum;
            }
        }

        private void clearUp()
        {
            if (ctlMedia != null)
            {
                ctlMedia.Stop();
            }

            mediaStatus = 1;
            mediaDuration = 0.0;
            mediaCurPos = 0.0;
            if (eexMedia != null)
            {
                // Zero detaches the notify window so the old graph stops posting WM_GRAPHNOTIFY.
                eexMedia.SetNotifyWindow(0, 0, 0);
            }

            if (ctlMedia != null)
                this.ctlMedia = null;
            if (volMedia != null)
                this.volMedia = null;
            if (posMedia != null)
                this.posMedia = null;
            if (eexMedia != null)
                this.eexMedia = null;
            if (objMedia != null)
                this.objMedia = null;
        }

        public void CloseMedia()
        {
            this.clearUp();
        }

        public void RenderMedia(string mediaFileName, bool run)
        {
            // Any previous graph is stopped and dropped first, keeping one file loaded at a time.
            this.clearUp();

            try
            {
                objMedia = new FilgraphManagerClass();
                objMedia.RenderFile(mediaFileName);
                volMedia = objMedia as IBasicAudio;
                posMedia = objMedia as IMediaPosition;
                ctlMedia = objMedia;
                eexMedia = objMedia as IMediaEventEx;
                // From here the graph posts WM_GRAPHNOTIFY to this form, which WndProc handles.
                eexMedia.SetNotifyWindow((int)(this.Handle), WM_GRAPHNOTIFY, 0);
                mediaStatus = 1;
                mediaDuration = posMedia.Duration;
                // Reapplies the volume set earlier through MediaVol to the new graph.
                volMedia.Volume = mediaVolum;
                if (run)
                    Play();
            }
            catch
            {
                // On failure the fields are reset, the status becomes none and the exception goes
                // to the caller.
                this.clearUp();
                mediaStatus = MEDIASTATUS_NONE;
                throw;
            }
        }

        /// <summary>
        /// Play, Pause, Stop and Seek use the interfaces directly, so they need a successful
        /// RenderMedia first.
        /// </summary>
        public void Play()
        {
            ctlMedia.Run();
            mediaStatus = 3;
        }

        public void Pause()
        {
            ctlMedia.Pause();
            mediaStatus = 2;
        }

        public void Stop()
        {
            ctlMedia.Stop();
            posMedia.CurrentPosition = 0.0;
            mediaStatus = 1;
        }

        /// <summary>
        /// The position is in seconds, the unit IMediaPosition uses.
        /// </summary>
        public void Seek(int posTar)
        {
            posMedia.CurrentPosition = posTar;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_GRAPHNOTIFY)
            {
                try
                {
                    // GetEvent with a zero timeout fails once the queue is empty, and COM interop
                    // raises that as an exception, so the catch is what ends this loop.
                    while (true)
                    {
                        int evCode, param1, param2;
                        eexMedia.GetEvent(out evCode, out param1, out param2, 0);
                        // Each event's parameters are freed right after it is read, as DirectShow
                        // requires.
                        eexMedia.FreeEventParams(evCode, param1, param2);
                        // EC_COMPLETE means the file reached its end; stopping and rewinding makes
                        // a later Play start from the beginning.
                        if (evCode == EC_COMPLETE)
                        {
                            ctlMedia.Stop();
                            posMedia.CurrentPosition = 0.0;
                            mediaStatus = 1;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            base.WndProc(ref m);
        }

        private string getLengthWithFormat(int len)
        {
            // Splits seconds into hours, minutes and seconds, e.g. 3725 gives 1, 2 and 5,
            // formatted as "01:02:05".
            int hour = len / 3600;
            int min = (len - 3600 * hour) / 60;
            int sec = len - (3600 * hour + 60 * min);
            return String.Format("{0:D2}:{1:D2}:{2:D2}", hour, min, sec);
        }
    }
}
