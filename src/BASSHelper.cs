/*
 * Wraps the BASS audio library behind static state: one Stream handle, the FilePath to play, an
 * optional BASSTimer and SpecIdx, which picks one of 13 visual styles. BassInit must succeed
 * before playback, and it initialises the output device through a single cached instance.
 * Play(true) calls CreateStream, which stops and frees the old handle and opens FilePath as a
 * float stream, then plays it. The position and time properties convert the handle's byte counts
 * into seconds or time text. DrawSpectrum renders the chosen style into a PictureBox,
 * picSpectrum_MouseDown cycles SpecIdx and saves it, and Dispose releases both stream and device.
 */
using System;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using System.Drawing;

namespace Avatar
{
    public class BASSHelper
    {
        #region 自定义变量
        //声明Visual
        public static Un4seen.Bass.Misc.Visuals Visual = new Un4seen.Bass.Misc.Visuals();
        /// <summary>
        /// 0 means no stream; a valid BASS handle is nonzero, and a failed file open leaves 0 here.
        /// </summary>
        public static int Stream = 0;
        /// <summary>
        /// Valid range is 0 to 12, matching the DrawSpectrum cases; the default 12 selects the
        /// waveform view.
        /// </summary>
        public static int SpecIdx = 12;
        #endregion

        #region 定时器

        //声明备用的定时器
        public static BASSTimer tmrBASS;
        #endregion

        #region BASS初始化

        //构造器中的变量及实例化
        private static BASSHelper bassHelper;
        /// <summary>
        /// Read by CreateStream, so it must be set before Play(true) for a new file to load.
        /// </summary>
        private static string filePath;

        /// <summary>
        /// 播放器初始化
        /// </summary>
        /// <param name="deviceId">(一般为-1)[1]从设备列表中返回的设备序号，-1=默认</param>
        /// <param name="rate">采样频率(eg.44100)[1] 以hz计量的基于设备的采样</param>
        /// <param name="bassInit">网络串流设置flags</param>
        /// <param name="intPtr">应用句柄</param>
        public BASSHelper(int deviceId, int rate, BASSInit bassInit, IntPtr intPtr)
        {
            // If initialisation fails, the constructor throws with the BASS error code in the
            // message, so no instance is ever returned for a device that failed to start.
            if (Un4seen.Bass.Bass.BASS_Init(deviceId, rate, bassInit, intPtr) == false)
            {
                throw new ApplicationException("Bass初始化出错：" + Un4seen.Bass.Bass.BASS_ErrorGetCode().ToString());
            }
        }

        //获取单例 
        public static BASSHelper BassInit(int deviceId, int rate, BASSInit bassInit, IntPtr intPtr)
        {
            // Later calls return the first instance and ignore their arguments, so the device is
            // initialised once per process.
            if (bassHelper == null)
            {
                bassHelper = new BASSHelper(deviceId, rate, bassInit, intPtr);
            }
            return bassHelper;
        }
        #endregion

        #region 支持的格式

        /// <summary>
        /// 支持的文件格式
        /// </summary>
        public const string FILE_EXT = "音乐文件(*.mp3,*.mp2,*.mp1,*.ogg,*.wav,*.aiff,*.m4a)|*.mp3;*.mp2;*.mp1;*.ogg;*.wav;*.aiff;*.m4a|全部文件(*.*)|*.*";

        /// <summary>
        /// 文件路径
        /// </summary>
        public static string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// 创建播放流
        /// </summary>
        public static void CreateStream()
        {
            if (Stream != 0)
            {
                // Stop is only called for a playing or paused channel, but any nonzero handle is
                // freed.
                if (Un4seen.Bass.Bass.BASS_ChannelIsActive(Stream) == BASSActive.BASS_ACTIVE_PLAYING
                    || Un4seen.Bass.Bass.BASS_ChannelIsActive(Stream) == BASSActive.BASS_ACTIVE_PAUSED)
                {
                    Un4seen.Bass.Bass.BASS_ChannelStop(Stream);
                }
                // The freed handle is no longer valid; Stream is reassigned next, and it becomes 0
                // if the file cannot be opened.
                Un4seen.Bass.Bass.BASS_StreamFree(Stream);
            }

            //不要光创建到Stream里，还要赋值到声明的全局变量里。
            Stream = Un4seen.Bass.Bass.BASS_StreamCreateFile(filePath, 0, 0, BASSFlag.BASS_SAMPLE_FLOAT);
        }

        #endregion

        #region 播放暂停停止

        /// <summary>
        /// 播放器音量
        /// </summary>
        public static int Volume
        {
            get
            {
                // The global stream volume runs from 0 to 10000, and integer division maps it to 0
                // to 100: 7550 reads as 75, and setting 60 stores 6000.
                return Un4seen.Bass.Bass.BASS_GetConfig(BASSConfig.BASS_CONFIG_GVOL_STREAM) / 100;
            }
            set
            {
                Un4seen.Bass.Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_GVOL_STREAM, value * 100);
            }
        }


        /// <summary>
        /// 播放
        /// 如果restart设置为True

        /// 它会重新从头开始播放，不管它是否处于暂停状态或正在播放
        /// 如果restart设置为False

        /// 则暂停状态下会接着暂停处开始播放

        /// 正在播放状态下设置为False无效果
        /// </summary>
        /// <param name="restart">是否重新播放</param>
        public static void Play(bool restart)
        {
            // The timer starts before the channel plays, and it starts even when there is no
            // stream yet.
            if (tmrBASS != null) tmrBASS.Start();

            // With restart false no new stream is made, and BASS_ChannelPlay resumes a paused
            // channel from its current position.
            if (restart) CreateStream();

            Un4seen.Bass.Bass.BASS_ChannelPlay(Stream, restart);
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        public static void Stop()
        {
            if (Stream != 0)
            {
                // Stopping an already stopped channel is skipped, and tmrBASS is stopped only when
                // the channel is really stopped.
                if (Un4seen.Bass.Bass.BASS_ChannelIsActive(Stream) != BASSActive.BASS_ACTIVE_STOPPED)
                {
                    Un4seen.Bass.Bass.BASS_ChannelStop(Stream);
                    tmrBASS.Stop();
                }
            }
        }

        /// <summary>
        /// 暂时暂停
        /// </summary>
        public static void Pause()
        {
            // Only a playing channel is paused, so calling this while paused or stopped changes
            // nothing.
            if (Un4seen.Bass.Bass.BASS_ChannelIsActive(Stream) == BASSActive.BASS_ACTIVE_PLAYING)
            {
                Un4seen.Bass.Bass.BASS_ChannelPause(Stream);
                tmrBASS.Stop();
            }
        }

        /// <summary>
        /// 当前播放器状态
        /// </summary>
        public static PlayStates PlayState
        {
            get
            {
                // Starts as Stopped, so the result has a value even if no case below matches.
                PlayStates playStates = PlayStates.Stopped;
                switch (Un4seen.Bass.Bass.BASS_ChannelIsActive(Stream))
                {
                    case BASSActive.BASS_ACTIVE_PAUSED:
                        playStates = PlayStates.Paused;
                        break;
                    case BASSActive.BASS_ACTIVE_PLAYING:
                        playStates = PlayStates.Playing;
                        break;
                    case BASSActive.BASS_ACTIVE_STALLED:
                        playStates = PlayStates.Stalled;
                        break;
                    case BASSActive.BASS_ACTIVE_STOPPED:
                        playStates = PlayStates.Stopped;
                        break;
                }
                return playStates;
            }
        }


        #endregion

        #region 进度时间

        /// <summary>
        /// 当前播放进度（STS）
        /// </summary>
        public static int CurrentPosition
        {
            get
            {
                // The cast truncates, so 125.9 seconds played reads as 125. The setter turns whole
                // seconds back into a byte offset for the same stream.
                return (int)Bass.BASS_ChannelBytes2Seconds(Stream, Bass.BASS_ChannelGetPosition(Stream));
            }
            set
            {
                Bass.BASS_ChannelSetPosition(Stream, Bass.BASS_ChannelSeconds2Bytes(Stream, value));
            }
        }

        /// <summary>
        /// 播放总进度（STS）
        /// </summary>
        public static int TotalSeconds
        {
            get
            {
                // Truncated the same way, so a 240.7-second track reports 240.
                return (int)Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(Stream, Un4seen.Bass.Bass.BASS_ChannelGetLength(Stream));
            }
        }

        /// <summary>
        /// 总时长（HMS）
        /// </summary>
        public static string TotalTime
        {
            get
            {
                long pos = Un4seen.Bass.Bass.BASS_ChannelGetLength(Stream); // position in bytes   
                double seconds = Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(Stream, pos);
                // FixTimespan turns the seconds into text laid out as HHMMSS.
                return string.Format("{0:#0.00}", Un4seen.Bass.Utils.FixTimespan(seconds, "HHMMSS"));
            }
        }

        /// <summary>
        /// 当前播放时间（HMS）
        /// </summary>
        public static string CurrentTime
        {
            get
            {
                long pos = Un4seen.Bass.Bass.BASS_ChannelGetPosition(Stream); // position in bytes   
                double seconds = Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(Stream, pos);
                return string.Format("{0:#0.00}", Un4seen.Bass.Utils.FixTimespan(seconds, "HHMMSS"));
            }
        }

        /// <summary>
        /// 剩余播放时间（HMS）
        /// </summary>
        public static string RemainingTime
        {
            get
            {
                long pos = Un4seen.Bass.Bass.BASS_ChannelGetPosition(Stream);  // position in bytes   
                long end = Un4seen.Bass.Bass.BASS_ChannelGetLength(Stream);    // length in bytes   
                double totaltime = Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(Stream, end);
                double elapsedtime = Un4seen.Bass.Bass.BASS_ChannelBytes2Seconds(Stream, pos);
                // For example, a 240 s track at 75.5 s leaves 164.5 s, which is then formatted
                // like the other times.
                double remainingtime = totaltime - elapsedtime;
                return string.Format("{0:#0.00}", Un4seen.Bass.Utils.FixTimespan(remainingtime, "HHMMSS"));
            }
        }

        #endregion

        #region 底层动态库方法

        #region PictureBox画图

        /// <summary>
        /// 绘制各种效果图
        /// </summary>
        /// <param name="picSpectrum">绘制控件</param>
        public static void DrawSpectrum(PictureBox picSpectrum)
        {
            // A SpecIdx outside 0 to 12 matches no case and leaves the current image in place.
            switch (SpecIdx)
            {
                case 0:
                    picSpectrum.Image = Visual.CreateSpectrum(Stream, picSpectrum.Width, picSpectrum.Height, Color.Lime, Color.Red, Color.Transparent, false, false, false);
                    break;
                case 1:
                    picSpectrum.Image = Visual.CreateSpectrum(Stream, picSpectrum.Width, picSpectrum.Height, Color.SteelBlue, Color.Pink, Color.Transparent, false, true, true);
                    break;
                case 2:
                    picSpectrum.Image = Visual.CreateSpectrumLine(Stream, picSpectrum.Width, picSpectrum.Height, Color.Lime, Color.Red, Color.Transparent, 2, 2, false, false, false);
                    break;
                case 3:
                    picSpectrum.Image = Visual.CreateSpectrumLine(Stream, picSpectrum.Width, picSpectrum.Height, Color.SteelBlue, Color.Pink, Color.Transparent, 16, 4, false, true, true);
                    break;
                case 4:
                    picSpectrum.Image = Visual.CreateSpectrumEllipse(Stream, picSpectrum.Width, picSpectrum.Height, Color.Lime, Color.Red, Color.Transparent, 1, 2, false, false, false);
                    break;
                case 5:
                    picSpectrum.Image = Visual.CreateSpectrumEllipse(Stream, picSpectrum.Width, picSpectrum.Height, Color.SteelBlue, Color.Pink, Color.Transparent, 2, 4, false, true, true);
                    break;
                case 6:
                    picSpectrum.Image = Visual.CreateSpectrumDot(Stream, picSpectrum.Width, picSpectrum.Height, Color.Lime, Color.Red, Color.Transparent, 1, 0, false, false, false);
                    break;
                case 7:
                    picSpectrum.Image = Visual.CreateSpectrumDot(Stream, picSpectrum.Width, picSpectrum.Height, Color.SteelBlue, Color.Pink, Color.Transparent, 2, 1, false, false, true);
                    break;
                case 8:
                    picSpectrum.Image = Visual.CreateSpectrumLinePeak(Stream, picSpectrum.Width, picSpectrum.Height, Color.SeaGreen, Color.LightGreen, Color.Orange, Color.Transparent, 2, 1, 2, 10, false, false, false);
                    break;
                case 9:
                    picSpectrum.Image = Visual.CreateSpectrumLinePeak(Stream, picSpectrum.Width, picSpectrum.Height, Color.GreenYellow, Color.RoyalBlue, Color.DarkOrange, Color.Transparent, 23, 5, 3, 5, false, true, true);
                    break;
                case 10:
                    picSpectrum.Image = Visual.CreateSpectrumWave(Stream, picSpectrum.Width, picSpectrum.Height, Color.Yellow, Color.Orange, Color.Transparent, 1, false, false, false);
                    break;
                case 11:
                    picSpectrum.Image = Visual.CreateSpectrumBean(Stream, picSpectrum.Width, picSpectrum.Height, Color.Chocolate, Color.DarkGoldenrod, Color.Transparent, 4, false, false, true);
                    break;
                case 12:
                    picSpectrum.Image = Visual.CreateWaveForm(Stream, picSpectrum.Width, picSpectrum.Height, Color.Green, Color.Red, Color.Gray, Color.Transparent, 1, true, false, true);
                    break;
            }
        }

        /// <summary>
        /// 单击切换下一个图
        /// </summary>
        public static void picSpectrum_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The left button moves forward and any other button moves back; the checks below wrap
            // 12 to 0 going forward and 0 to 12 going back.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                SpecIdx++;
            else
                SpecIdx--;

            if (SpecIdx > 12)
                SpecIdx = 0;
            if (SpecIdx < 0)
                SpecIdx = 12;

            (sender as PictureBox).Image = null;
            // Peaks are cleared so the next style does not start with peak marks from the previous
            // one.
            Visual.ClearPeaks();

            // The new index is written to Main/SpecIdx on every click.
            IniHelper.WriteInt("Main", "SpecIdx", SpecIdx);
        }
        #endregion

        #region 加载动态库

        /// <summary>
        /// 加载动态库
        /// </summary>
        /// <param name="path">path = 插件路径+动态库名</param>
        /// <returns></returns>
        public static bool LoadBasic(string path)
        {
            //加载插件        
            int result = Bass.BASS_PluginLoad(path);
            // BASS_PluginLoad returns a nonzero plugin handle on success and 0 on failure.
            if (result != 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 释放资源

        /// <summary>
        /// 资源释放
        /// </summary>
        public static void Dispose()
        {
            // Stream and channel are released before the output is stopped and the device freed.
            // bassHelper is not cleared, so a later BassInit returns the cached instance without
            // calling BASS_Init again.
            Un4seen.Bass.Bass.BASS_ChannelStop(Stream);
            Un4seen.Bass.Bass.BASS_StreamFree(Stream);
            Un4seen.Bass.Bass.BASS_Stop();
            Un4seen.Bass.Bass.BASS_Free();
        }
        #endregion
        #endregion
    }
}
