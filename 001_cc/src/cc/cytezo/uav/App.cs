/*
 * Process-wide application object. OnCreate builds one FlyManager and one CameraManager, exposes
 * them to the rest of the app and starts the drone link; OnTerminate stops the link.
 */
using System;
using Android.App;
using Android.Runtime;

namespace cc.cytezo.uav
{
    [Application]
    public class App : Application
    {
        public FlyManager FlyManager { get; private set; }
        public CameraManager CameraManager { get; private set; }

        /// <summary>
        /// The runtime uses this constructor to wrap the Java application object.
        /// </summary>
        public App(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            FlyManager = new FlyManager();
            CameraManager = new CameraManager();
            //启动无人机连接
            FlyManager.Start();
        }

        public override void OnTerminate()
        {
            FlyManager.Stop();
            base.OnTerminate();
        }
    }
}
