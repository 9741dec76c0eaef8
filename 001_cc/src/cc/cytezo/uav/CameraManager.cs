/*
 * Drives the drone camera through plain HTTP GET requests to Global.IP and Global.Port. Capture
 * and ToggleRecord each send one request through Request, which raises the matching event when a
 * reply comes back, or NoSDCarded when the reply is "NOSD". The HttpClient exists from Open to
 * Close, and requests made while it is null are dropped without a sound. isRecording changes only
 * after a confirming reply, so a failed or NOSD reply keeps both the recording state and the
 * direction of the next toggle.
 */
using System;
using System.Net.Http;

namespace cc.cytezo.uav
{
    /// <summary>
    /// 无人机相机：经 HTTP（http://Global.IP:Global.Port/）拍照、录像
    /// </summary>
    public class CameraManager
    {
        private HttpClient client;
        private bool isRecording;

        /// <summary>
        /// 拍照完成
        /// </summary>
        public event EventHandler Captured;

        /// <summary>
        /// 开始录像
        /// </summary>
        public event EventHandler StartRecorded;

        /// <summary>
        /// 停止录像
        /// </summary>
        public event EventHandler StopRecorded;

        /// <summary>
        /// 没有 SD 卡
        /// </summary>
        public event EventHandler NoSDCarded;

        /// <summary>
        /// 创建即打开：首次连接发生在启动页，主页面只在重新连接时调用 Open
        /// </summary>
        public CameraManager()
        {
            Open();
        }

        /// <summary>
        /// 连接无人机后打开相机
        /// </summary>
        public void Open()
        {
            // A request slower than five seconds throws inside Request and is swallowed, so no
            // event fires for it.
            client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        }

        /// <summary>
        /// 断开后关闭相机
        /// </summary>
        public void Close()
        {
            client?.Dispose();
            client = null;
        }

        /// <summary>
        /// 拍照
        /// </summary>
        public void Capture()
        {
            Request("photo", () => Captured?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// 开始或停止录像
        /// </summary>
        public void ToggleRecord()
        {
            if (isRecording)
                Request("record/stop", () => { isRecording = false; StopRecorded?.Invoke(this, EventArgs.Empty); });
            else
                Request("record/start", () => { isRecording = true; StartRecorded?.Invoke(this, EventArgs.Empty); });
        }

        /// <summary>
        /// Callers return before the reply arrives. Every exception, including timeouts, HTTP
        /// errors and a client disposed by Close mid-request, is caught here so none escapes the
        /// async void.
        /// </summary>
        private async void Request(string path, Action done)
        {
            // Reads the field once, so a Close between the null check and the request cannot cause
            // a null dereference.
            HttpClient c = client;
            if (c == null)
                return;
            try
            {
                string answer = await c.GetStringAsync($"http://{Global.IP}:{Global.Port}/{path}");
                if (answer == "NOSD")
                    NoSDCarded?.Invoke(this, EventArgs.Empty);
                else
                    done();
            }
            catch (Exception)
            {
            }
        }
    }
}
