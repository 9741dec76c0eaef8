using Android.Content;
using Android.Graphics;
using Android.Net;

namespace cc.cytezo.uav
{
    /// <summary>
    /// 中对于一些常量，全局变量的设置
    /// </summary>
    public class Global
    {
        /// <summary>
        /// 设备的屏幕宽像素
        /// </summary>
        public static int ScreenWidth{get;set;}
        
        /// <summary>
        /// 设备的屏幕高像素
        /// </summary>
        public static int ScreenHeight{get;set;}
        /// <summary>
        /// 将绝对值为单位的量 转化为屏幕宽比为单位的量
        /// </summary>
        public static float RateX { get; set; }
        /// <summary>
        /// 将绝对值为单位的量 转化为屏幕高比为单位的量
        /// </summary>
        public static float RateY { get; set; }  
        /// <summary>
        /// 将绝对值为单位的字体大小转化为屏幕尺寸比为单位的字体大小
        /// </summary>
        public static float Fontrate { get; set; }   


    
        /// <summary>
        /// 本地回控设备IP地址
        /// </summary>
        public static string IP = "192.168.252.1";
 
        /// <summary>
        /// 本地回控设备端口地址
        /// </summary>
        public static int Port = 8080;
        
        /// <summary>
        /// 本地数据端口
        /// </summary>
        public static int Port2 = 6381;
    
        /// <summary>
        /// 系统本地语言
        /// </summary>
        public static Language LocalLanguage { get; set; }

        //语言种类枚举
        public enum Language
        {
            /// <summary>
            /// Chinese is value 0, so an unset LocalLanguage reads as Chinese; reordering these
            /// members changes that default.
            /// </summary>
            Chinese,
            English
        }

        /// <summary>
        /// 判断当前app是否使用wifi
        /// </summary>
        /// <param name="context">上下文环境</param>
        public static bool IsWifiConnected(Context context)
        {
            // Context must be non-null; the returned system service is cast to
            // ConnectivityManager.
            ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            // Only the Wi-Fi network is queried, so a mobile-data connection gives false here.
            NetworkInfo wifi = connectivityManager.GetNetworkInfo(ConnectivityType.Wifi);
            // True only when Wi-Fi is connected, not merely enabled or connecting.
            return wifi.IsConnected;
        }
    }
}
