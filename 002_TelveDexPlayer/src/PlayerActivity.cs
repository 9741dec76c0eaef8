/*
 * Plays the stream of Global's last channel through LibVLC on a full-screen landscape surface.
 * Over the video it shows a translucent dialog bar with that channel's current and next program,
 * taken from Global's guide. Horizontal swipes move Global's current channel one step with
 * wraparound and restart the activity, so that OnCreate plays the new stream. A long downward
 * swipe opens GradeActivity, a long upward swipe shows the bar again, and shorter gestures finish
 * the activity. The bar's arrow buttons cycle through channel names without touching playback, and
 * tapping the bar commits the shown channel through Mudou. FecharBarra closes the bar after about
 * eight seconds unless its token is cancelled first.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Biblioteca.Model;
using Org.Videolan.Libvlc;
using System;
using System.Collections.Generic;
using System.Linq;
using MediaPlayer = Org.Videolan.Libvlc.MediaPlayer;
using Uri = Android.Net.Uri;

namespace TelveDex.Player
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Landscape)]
    public class PlayerActivity : Activity
    {
        /// <summary>
        /// Created in OnCreate together with _mediaPlayer. ReleaseMediaPlayer releases both and
        /// sets this field to null, and that null check stops a second release.
        /// </summary>
        public LibVLCLibVLC LibVlc;
        private MediaPlayer _mediaPlayer;
        private SurfaceView _surfaceView;
        private Dialog _dialog;
        /// <summary>
        /// Replaced on each FecharBarra call; cancelling it stops the pending automatic close of
        /// the bar. It is null until the first FecharBarra call.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// _esquerda and _direita are one-shot flags set by the bar's arrow buttons.
        /// BarraInformacaoCanal reads the flag, steps the channel name and resets it to 0.
        /// </summary>
        private int _esquerda;
        private int _direita;
        private float _downX;                                                                                      
        private float _downY;                                                                                                       
        private float _upX;                                                                                        
        private float _upY;
        /// <summary>
        /// Minimum travel in MotionEvent pixels along the dominant axis for a gesture to count as a
        /// swipe. For example, a 150-pixel move to the left with 20 pixels of vertical drift gives
        /// deltaX 150, which calls ProximoCanal.
        /// </summary>
        private const int MinDistance = 100;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Main);

            _dialog = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBarFullscreen);
            // Sticky immersive flags keep the status and navigation bars hidden so the video fills
            // the screen.
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.LowProfile | SystemUiFlags.HideNavigation | SystemUiFlags.Fullscreen | SystemUiFlags.LayoutStable | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.LayoutFullscreen | SystemUiFlags.Immersive | SystemUiFlags.ImmersiveSticky);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            ActionBar.Hide();

            ActionBar.SetDisplayHomeAsUpEnabled(false);

            _surfaceView = FindViewById<SurfaceView>(Resource.Id.surfaceView);

            _surfaceView.Holder.AddCallback(new NativeActivity());

            // Each channel change relaunches the activity through Start, so every instance builds
            // its own library and player here.
            if (LibVlc == null)
            {
                // LibVlc

                var options = new List<string>
                {
                    "--http-reconnect",
                    "--overlay",
                    "--file-caching=10000",
                    "--disc-caching=10000",
                    "--network-caching=10000",
                    "--live-caching=10000",
                    "--repeat"
                };

                LibVlc = new LibVLCLibVLC(this, options);
                _mediaPlayer = new MediaPlayer(LibVlc);
            }

            var vlcVout = _mediaPlayer.VLCVout;
            // The surface is attached before Play so that video output has somewhere to draw.
            vlcVout.SetVideoView(_surfaceView);
            vlcVout.AttachViews();

            var canal = Global.GetInstance.GetUltimoCanal();

            var media = new Org.Videolan.Libvlc.MediaLibVLC(LibVlc, Android.Net.Uri.Parse(canal));
                
            _mediaPlayer.Media = media;

            // Once assigned to the player, the media is held by the player, so the local handle is
            // released right away.
            media.Release();

            _mediaPlayer.Rate = 1.0F;

            _mediaPlayer.Play();

            BarraInformacaoCanal();
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            // The mask removes the pointer-index bits, so the raw Down and Up actions match the
            // cases below.
            var action = ev.Action & MotionEventActions.Mask;
            switch (action)
            {
                case MotionEventActions.Down:
                    _downX = ev.GetX();
                    _downY = ev.GetY();
                    // Returning true on Down is what lets this activity receive the later Up
                    // event.
                    return true;
                case MotionEventActions.Move:

                    break;
                case MotionEventActions.Up:
                    _upX = ev.GetX();
                    _upY = ev.GetY();

                    var deltaX = _downX - _upX;
                    var deltaY = _downY - _upY;

                    //HORIZONTAL
                    if (Math.Abs(deltaX) > Math.Abs(deltaY))
                    {
                        // left or right
                        if (Math.Abs(deltaX) > MinDistance)
                        {
                            // deltaX is down minus up, so a negative value means the finger moved
                            // right, which selects the previous channel.
                            if (deltaX < 0)
                            {
                                AnteriorCanal();
                            }
                            if (deltaX > 0)
                            {
                                ProximoCanal();
                            }
                            // Relaunches the activity so OnCreate plays the channel just stored in
                            // Global.
                            Start();

                            return true;
                        }
                        else
                        {
                            // A horizontal-dominant gesture shorter than MinDistance, such as a
                            // tap, ends the activity.
                            Finish();

                            return false;

                            //Encerra activity
                        }
                    }
                    
                    //VERTICAL
                    if (Math.Abs(deltaY) > MinDistance)
                    {
                        // top
                        if (deltaY < 0)
                        {
                            // Screen y grows downward, so a negative deltaY is a downward swipe.
                            StartActivity(new Intent(this, typeof(GradeActivity)));

                            Finish();

                            return true;
                        }
                        if (deltaY > 0)
                        {
                            BarraInformacaoCanal();

                            return true;
                        }
                    }
                    else
                    {
                        Finish();
                        
                        return false;

                        //Encerra activity
                    }

                    return true;
            }

            return false;
        }

        /// <summary>
        /// Launches a fresh PlayerActivity and finishes this one. This instance's OnDestroy then
        /// stops and releases its player.
        /// </summary>
        protected void Start()
        {
            StartActivity(new Intent(this, typeof(PlayerActivity)));

            Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Cancelling stops the background wait in FecharBarra from dismissing the bar after
            // the activity is gone.
            _cancellationTokenSource?.Cancel();

            _dialog.Dismiss();
            
            ReleaseMediaPlayer();
        }

        /// <summary>
        /// Stops playback, detaches the surface, and releases the player before the library it was
        /// created from.
        /// </summary>
        public void ReleaseMediaPlayer()
        {
            if (LibVlc == null)
                return;

            if (_mediaPlayer == null)
                return;

            _mediaPlayer.Stop();

            var vout = _mediaPlayer.VLCVout;

            vout.DetachViews();

            _mediaPlayer.Release();

            LibVlc.Release();
            LibVlc = null;
        }

        /// <summary>
        /// Changes only Global's stored channel; playback follows only when Start relaunches the
        /// activity. With links [a,b,c] and current c, the index is 2+1=3, which is past the end,
        /// so it wraps to a.
        /// </summary>
        protected void ProximoCanal()
        {
            var listalink = Global.GetInstance.GetListaCanaisLink();

            var atual = Global.GetInstance.GetUltimoCanal() ?? listalink[0];

            // A current link that is not in the list gives IndexOf -1, so the index becomes 0 and
            // the first link is chosen.
            var indice = listalink.IndexOf(atual) + 1;

            if (indice > listalink.Count - 1)
                indice = 0;

            // The outgoing channel is stored with SetCanalBack before the new one replaces it.
            Global.GetInstance.SetCanalBack(atual);
            
            Global.GetInstance.SetUltimoCanal(listalink[indice]);
        }

        protected void AnteriorCanal()
        {
            var listalink = Global.GetInstance.GetListaCanaisLink();

            var atual = Global.GetInstance.GetUltimoCanal() ?? listalink[0];

            // A current link that is not in the list gives -1-1=-2, which wraps to the last link.
            var indice = listalink.IndexOf(atual) - 1;

            if (indice < 0)
                indice = listalink.Count - 1;

            Global.GetInstance.SetCanalBack(atual);
            
            Global.GetInstance.SetUltimoCanal(listalink[indice]);
        }

        /// <summary>
        /// Commits the channel at canalNumero in the link list: it cancels the automatic close,
        /// dismisses the bar, stores the link and relaunches the activity.
        /// </summary>
        protected void Mudou(int canalNumero)
        {
            _cancellationTokenSource.Cancel();

            Global.GetInstance.GetBarraDialog()?.Dismiss();

            Global.GetInstance.SetUltimoCanal(Global.GetInstance.GetListaCanaisLink()[canalNumero]);

            Start();

            Finish();
        }

        /// <summary>
        /// Builds the bar for the playing channel's name, or for its neighbour in the name list
        /// when an arrow flag is set. It then shows the bar as the registered bar dialog and starts
        /// its automatic close.
        /// </summary>
        protected void BarraInformacaoCanal()
        {
            try
            {
                IList<Programas> guiaCanal = null;

                var guia = Global.GetInstance.GetGuia();

                var texto = Global.GetInstance.GetNomeCanalAtual();
                var canalNumero = Global.GetInstance.GetListaCanaisNome().IndexOf(texto);

                if (_direita > 0)
                {
                    _cancellationTokenSource.Cancel();

                    // GetCanalBarra holds the name last shown in the bar, so repeated arrow taps
                    // step from the shown channel. With names [A,B,C], A playing and B shown, a
                    // right tap gives index 1+1=2, which is C.
                    if(Global.GetInstance.GetCanalBarra() != "")
                        canalNumero = Global.GetInstance.GetListaCanaisNome().IndexOf(Global.GetInstance.GetCanalBarra());

                    canalNumero += 1;
                 
                    if (canalNumero > Global.GetInstance.GetListaCanaisNome().Count - 1)
                        canalNumero = 0;

                    _direita = 0;
                    
                    texto = Global.GetInstance.GetListaCanaisNome()[canalNumero];
                }

                if (_esquerda > 0)
                {
                    _cancellationTokenSource.Cancel();

                    if (Global.GetInstance.GetCanalBarra() != "")
                        canalNumero = Global.GetInstance.GetListaCanaisNome().IndexOf(Global.GetInstance.GetCanalBarra());

                    canalNumero -= 1;

                    if (canalNumero < 0)
                        canalNumero = Global.GetInstance.GetListaCanaisNome().Count - 1;

                    _esquerda = 0;

                    texto = Global.GetInstance.GetListaCanaisNome()[canalNumero];
                }

                // Records which channel the bar now shows, so the next arrow tap steps from it.
                Global.GetInstance.SetCanalBarra(texto);

                if (guia.Any(itemguia => itemguia.Canal == texto))
                {
                    var item = guia.First(pp => pp.Canal == texto);

                    // Keeps the programs whose end (Start plus Tamanho minutes) has not yet
                    // passed. The first one is treated as current and the second as next.
                    guiaCanal = item?.Programas.Where(pp => pp.Start.AddMinutes(pp.Tamanho) >= DateTime.Now).ToList();
                }

                var txtStart = "";
                var txtStop = "";
                var txtTitle = "";

                var view = LayoutInflater.Inflate(Resource.Layout.BarraInfo, null, false);

                view.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.LowProfile | SystemUiFlags.HideNavigation | SystemUiFlags.Fullscreen | SystemUiFlags.LayoutStable | SystemUiFlags.LayoutHideNavigation | SystemUiFlags.LayoutFullscreen | SystemUiFlags.Immersive | SystemUiFlags.ImmersiveSticky);

                var barraFundo = view.FindViewById<LinearLayout>(Resource.Id.barralayout);

                var barraIcon = view.FindViewById<ImageView>(Resource.Id.imgCanalMiniatura);

                var progressbar = view.FindViewById<ProgressBar>(Resource.Id.progressBarPrograma);

                var iconLink = "";

                if (guia.Any(itemguia => itemguia.Canal == texto))
                {
                    var guiacanallist = guia.First(pp => pp.Canal == texto);
                    iconLink = guiacanallist.Icon;

                    var programalist = guiacanallist?.Programas;

                    if (programalist != null && programalist.Count > 0)
                    {
                        if (programalist.Any(pp => pp.Start.AddMinutes(pp.Tamanho) >= DateTime.Now))
                        {
                            var programa = guiacanallist.Programas.First(pp => pp.Start.AddMinutes(pp.Tamanho) >= DateTime.Now);

                            txtStart = programa.Start.ToString("HH:mm");
                            txtStop = programa.Stop.ToString("HH:mm");
                            txtTitle = programa.Titulo;

                            // For a program from 20:00 to 21:00 viewed at 20:15, Max is 60 and
                            // Progress is 15.
                            progressbar.Max = (int)(programa.Stop - programa.Start).TotalMinutes;
                            progressbar.Progress = (int)(DateTime.Now - programa.Start).TotalMinutes;
                        }
                    }
                }

                // Falls back to Global.LogoPadrao when the channel icon gives no bitmap. If both
                // give none, the layout's own image stays.
                var bitmap = Global.GetInstance.GetImageBitmapFromUrl(iconLink) ?? Global.GetInstance.GetImageBitmapFromUrl(Global.LogoPadrao);

                if (bitmap != null) barraIcon.SetImageBitmap(bitmap);

                // Black at alpha 200 of 255, so the video stays faintly visible behind the bar.
                barraFundo.Background = new ColorDrawable { Color = new Color(0, 0, 0, 200) };

                // canalNumero is captured when the bar is built, so a tap commits the channel the
                // bar shows, not the one playing.
                view.FindViewById<TextView>(Resource.Id.txtProgramaAtual).Click += delegate { Mudou(canalNumero); };

                view.FindViewById<TextView>(Resource.Id.txtCanalAtual).Click += delegate { Mudou(canalNumero); };

                view.FindViewById<TextView>(Resource.Id.txtProximoPrograma).Click += delegate { Mudou(canalNumero); };

                barraIcon.Click += delegate { Mudou(canalNumero); };

                view.FindViewById<TextView>(Resource.Id.txtProgramaAtual).Text = txtTitle;
                
                view.FindViewById<TextView>(Resource.Id.txtCanalAtual).Text = texto;
                view.FindViewById<TextView>(Resource.Id.txtProximoPrograma).Text = "";
                
                // Each arrow tap sets its flag, removes the current bar, cancels its automatic
                // close and rebuilds the bar for the neighbouring channel.
                view.FindViewById<ImageButton>(Resource.Id.btnProximoCanal).Click += delegate
                {
                    _direita = 1;

                    Global.GetInstance.GetBarraDialog()?.Dismiss();

                    _cancellationTokenSource.Cancel();

                    BarraInformacaoCanal();
                };

                view.FindViewById<ImageButton>(Resource.Id.btnCanalAnterior).Click += delegate
                {
                    _esquerda = 1;

                    Global.GetInstance.GetBarraDialog()?.Dismiss();

                    _cancellationTokenSource.Cancel();

                    BarraInformacaoCanal();
                };

                if (guiaCanal != null && guiaCanal.Count > 1)
                {
                    var proximoprogramaatual = guiaCanal[1];
                    view.FindViewById<TextView>(Resource.Id.txtProximoPrograma).Text = proximoprogramaatual.Start.ToString("HH:mm") + " - " + proximoprogramaatual.Titulo;
                }

                view.FindViewById<TextView>(Resource.Id.txtProgramaAtualInicio).Text = txtStart;
                view.FindViewById<TextView>(Resource.Id.txtProgramaAtualFim).Text = txtStop;
                view.FindViewById<TextView>(Resource.Id.mediaRouteProgramaHorario).Text = DateTime.Now.ToString("HH:mm");
                
                var layout = _dialog.Window.Attributes;

                // With NotFocusable set, touches outside the bar still reach the activity, so
                // swipes keep working while the bar is shown.
                layout.Flags = WindowManagerFlags.NotFocusable | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.TranslucentNavigation;

                _dialog.SetContentView(view, layout);

                // The previously registered bar is dismissed before this one is shown and
                // registered, so later dismiss calls reach the bar now on screen.
                Global.GetInstance.GetBarraDialog()?.Dismiss();

                _dialog.Show();

                _surfaceView.RequestFocus();

                Global.GetInstance.SetBarraDialog(_dialog);

                FecharBarra();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Each call makes a new token source, then polls every 100 ms for up to 80 rounds, about 8
        /// seconds, on a dedicated long-running thread. If no cancel arrived, it dismisses the
        /// registered bar.
        /// </summary>
        public async void FecharBarra()
        {
            _cancellationTokenSource = new CancellationTokenSource();

            CancellationToken token = _cancellationTokenSource.Token;

            await new TaskFactory().StartNew(() =>
            {
                var i = 0;
                do
                {
                    Thread.Sleep(100);
                    i++;
                } while (!token.IsCancellationRequested && i != 80);

                if (token.IsCancellationRequested == false)
                {
                    Global.GetInstance.GetBarraDialog().Dismiss();
                    return;
                }
            }, token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }
    }
}
