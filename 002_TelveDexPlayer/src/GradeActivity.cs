/*
 * Shows the schedule of the channel last watched, listing only programmes that have not yet ended,
 * with a button that goes back to the player. OnCreate reads the guide and the last channel link
 * from Global. It returns early, leaving the layout with no title or list, when the channel is not
 * in the guide or has no current programmes.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Biblioteca.Model;
using TelveDex.Player.Domain;
using Object = Java.Lang.Object;

namespace TelveDex.Player
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Landscape, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.Orientation)]
    public class GradeActivity : Activity
    {
        private CanalGradeAdapter _canaisAdapterGrade;
        private ListView _listviewgrade;
        private System.Collections.Generic.List<Canais> _guia;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_grade);
            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(
            SystemUiFlags.LowProfile |
                SystemUiFlags.Fullscreen |
                SystemUiFlags.HideNavigation |
                SystemUiFlags.Immersive |
                SystemUiFlags.ImmersiveSticky |
                SystemUiFlags.LayoutStable |
                SystemUiFlags.LayoutHideNavigation |
                SystemUiFlags.LayoutFullscreen);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            ActionBar.Hide();
            ActionBar.SetDisplayHomeAsUpEnabled(false);
            _listviewgrade = (ListView)FindViewById(Resource.Id.listView1);
            _guia = Global.GetInstance.GetGuia();
            string url = Global.GetInstance.GetUltimoCanal();
            // Exact-match check: a link that is absent from the guide stops here, and that also
            // keeps First below from throwing, since an exact match also satisfies Contains.
            if (_guia.All(itemguia => itemguia.Link != url))
            {
                return;
            }

            var canal = _guia.First(pp => pp.Link.Contains(url));
            var programas = canal?.Programas;
            if (canal == null)
            {
                return;
            }

            if (programas == null || programas.Count <= 0)
            {
                return;
            }

            // A programme counts as current while Start plus Tamanho minutes is at or after now;
            // for example, one starting at 20:00 with Tamanho 90 stays listed until 21:30.
            if (!programas.Any(pp => pp.Start.AddMinutes(pp.Tamanho) >= DateTime.Now))
            {
                return;
            }

            // Builds a filtered copy for the adapter; Id is fixed at 0 and the channel's Canal
            // value becomes the title.
            var atualizado = new CanalGrade
            {
                Id = 0,
                Link = canal.Link,
                Titulo = canal.Canal,
                Programas = canal.Programas.Where(pp => pp.Start.AddMinutes(pp.Tamanho) >= DateTime.Now).ToList(),

            };


            if (atualizado.Programas.Count <= 0)
            {
                return;
            }
            TextView txt = (TextView)FindViewById(Resource.Id.textView3);
            txt.Text = atualizado.Titulo;
            ImageButton btn = (ImageButton)FindViewById(Resource.Id.imageButton2);
            btn.Click += (sender, args) =>
            {
                StartActivity(new Intent(this, typeof(PlayerActivity)));
                // Finish takes the grid off the back stack, so pressing back in the player does
                // not return here.
                Finish();
            };
            _canaisAdapterGrade = new CanalGradeAdapter(this, atualizado);
            _listviewgrade.Adapter = _canaisAdapterGrade;
        }



      
    }
}
