// Stands in for the DirectShow COM interop (QuartzTypeLib, quartz.dll) that CallerWizard's Audio uses to play
// call recordings. DirectShow is not to be had here: this plain stand-in keeps the filter graph's state (file,
// running/paused/stopped, position, volume) so that the code runs; it plays no sound. A WAV file's duration is
// read from its header; other files report a duration of 0.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace QuartzTypeLib
{
    public interface IMediaControl
    {
        void Run();
        void Pause();
        void Stop();
        void RenderFile(string strFilename);
    }

    public interface IBasicAudio
    {
        int Volume { get; set; }
        int Balance { get; set; }
    }

    public interface IMediaPosition
    {
        double Duration { get; }
        double CurrentPosition { get; set; }
    }

    public interface IMediaEventEx
    {
        void GetEvent(out int lEventCode, out int lParam1, out int lParam2, int msTimeout);
        void FreeEventParams(int lEvCode, int lParam1, int lParam2);
        void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData);
    }

    public interface FilgraphManager : IMediaControl
    {
    }

    public class FilgraphManagerClass : FilgraphManager, IBasicAudio, IMediaPosition, IMediaEventEx
    {
        private const int E_ABORT = unchecked((int)0x80004004);
        private string fileName;
        private double duration;
        private double position;

        /// <summary>0 stopped, 1 paused, 2 running (the values of DirectShow's FILTER_STATE).</summary>
        public int State { get; private set; }

        public void RenderFile(string strFilename)
        {
            if (!File.Exists(strFilename))
            {
                throw new FileNotFoundException("找不到媒体文件", strFilename);
            }
            fileName = strFilename;
            duration = ReadWaveDuration(strFilename);
            position = 0.0;
            State = 0;
        }

        public void Run()
        {
            if (fileName == null) throw new COMException("没有媒体文件", E_ABORT);
            State = 2;
        }

        public void Pause()
        {
            if (fileName == null) throw new COMException("没有媒体文件", E_ABORT);
            State = 1;
        }

        public void Stop()
        {
            State = 0;
        }

        /// <summary>
        /// Any value is stored here. DirectShow measures volume in hundredths of a decibel, from
        /// -10000 to 0, and rejects values outside that range.
        /// </summary>
        public int Volume { get; set; }

        public int Balance { get; set; }

        public double Duration
        {
            get { return duration; }
        }

        public double CurrentPosition
        {
            // Only the setter changes the position, so it stays put while State is 2. A running
            // DirectShow graph moves it forward with playback.
            get { return position; }
            set { position = Math.Max(0.0, Math.Min(value, duration)); }
        }

        /// <summary>No event is ever queued here, so like DirectShow with an empty queue it fails with E_ABORT.</summary>
        public void GetEvent(out int lEventCode, out int lParam1, out int lParam2, int msTimeout)
        {
            lEventCode = 0;
            lParam1 = 0;
            lParam2 = 0;
            throw new COMException("没有事件", E_ABORT);
        }

        public void FreeEventParams(int lEvCode, int lParam1, int lParam2)
        {
        }

        /// <summary>
        /// This stub registers nothing and never posts a message. DirectShow posts lMsg to the
        /// given window whenever an event is queued.
        /// </summary>
        public void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData)
        {
        }

        private static double ReadWaveDuration(string path)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
                {
                    if (new string(reader.ReadChars(4)) != "RIFF") return 0.0;
                    reader.ReadInt32();
                    if (new string(reader.ReadChars(4)) != "WAVE") return 0.0;
                    int byteRate = 0;
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string id = new string(reader.ReadChars(4));
                        int size = reader.ReadInt32();
                        if (id == "fmt ")
                        {
                            reader.ReadInt16();
                            reader.ReadInt16();
                            reader.ReadInt32();
                            byteRate = reader.ReadInt32();
                            reader.BaseStream.Seek(size - 12, SeekOrigin.Current);
                        }
                        else if (id == "data")
                        {
                            return byteRate > 0 ? (double)size / byteRate : 0.0;
                        }
                        else
                        {
                            reader.BaseStream.Seek(size, SeekOrigin.Current);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            return 0.0;
        }
    }
}
