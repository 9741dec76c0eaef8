using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using Org.Videolan.Libvlc;
using TelveDex.Player;
using Xunit;

namespace Tests.TelveDex
{
	[CollectionDefinition("telvedex", DisableParallelization = true)]
	public class TelveDexCollection { }

	[Collection("telvedex")]
	public class TelveDexTests
	{
		/// <summary>
		/// Read once, so the guide file's times and the expected Hm values agree.
		/// </summary>
		static readonly DateTime Agora = DateTime.UtcNow;
		static readonly string[] Canais = { "Alfa", "Beta", "Gama" };

		static TelveDexTests()
		{
			// The static constructor writes the playlist and guide into a temp folder and points
			// Global at them before any test runs.
			var pasta = Directory.CreateTempSubdirectory("telvedex").FullName;
			string Arquivo(string nome, string texto) { File.WriteAllText(Path.Combine(pasta, nome), texto); return Path.Combine(pasta, nome); }
			var logo = Path.Combine(pasta, "logo.png");
			// The logo is copied from the app's embedded icon, so tvg-logo names a real PNG.
			using (var png = File.Create(logo)) typeof(MainActivity).Assembly.GetManifestResourceStream("Resources/drawable/icon.png").CopyTo(png);
			// Gama: horas sem fuso (UTC) e uma linha #EXTGRP antes do endereço; nomes com o mesmo início; Beta Tarde sem stop
			string Hora(string c, int min) => Agora.AddMinutes(min).ToString("yyyyMMddHHmmss") + (c == "Gama" ? "" : " +0000");
			Global.ListaUrl = Arquivo("lista.m3u", "#EXTM3U\n" + string.Concat(Canais.Select(c =>
				$"#EXTINF:-1 tvg-id=\"{c}.br\" tvg-logo=\"{logo}\",Canal {c}\n{(c == "Gama" ? "#EXTGRP:Filmes\n" : "")}{Link(c)}\n")));
			// Each channel gets four hour-long programmes starting at -90, -30, 30 and 90 minutes.
			// For example, Agora (i = 1) runs from -30 to +30, so it is on now.
			Global.GuiaUrl = Arquivo("guia.xml", "<tv>" + string.Concat(Canais.SelectMany(c => new[] { "Antes", "Agora", "Depois", "Tarde" }.Select((t, i) =>
				$"<programme start=\"{Hora(c, 60 * i - 90)}\"{(c + t == "BetaTarde" ? "" : $" stop=\"{Hora(c, 60 * i - 30)}\"")} channel=\"{c}.br\"><title>{c} {t}</title><desc>.</desc></programme>"))) + "</tv>");
			Global.LogoPadrao = logo;
		}

		static string Link(string canal) => $"http://127.0.0.1/{canal}.ts";

		/// <summary>
		/// Expected times are local, so the app must convert the UTC guide times.
		/// </summary>
		static string Hm(int min) => Agora.AddMinutes(min).ToLocalTime().ToString("HH:mm");

		static T Ui<T>(Func<T> f) => Launcher.RunOnUi(f);

		static View Tela => Launcher.Current.Window.DecorView;

		static View Barra => Phone.Dialog.ContentView;

		static string Texto(View raiz, int id) => Ui(() => raiz.FindViewById<TextView>(id).Text);

		static void Clicar(View raiz, int id) => Launcher.RunOnUi(() => raiz.FindViewById(id).PerformClick());

		static void Inicio() => Launcher.Start(typeof(MainActivity).Assembly);

		static void Escolher(string texto) => Launcher.RunOnUi(() =>
			Assert.Single(Filhos(Tela).OfType<Button>(), b => b.Text == texto).PerformClick());

		/// <summary>
		/// Depth-first, with each parent before its children.
		/// </summary>
		static View[] Filhos(View v) => v is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Filhos(g.GetChildAt(i))).Prepend(v).ToArray() : new[] { v };

		static void Tocar(string canal) { Inicio(); Escolher("Canal " + canal); }

		static MediaPlayer Reprodutor() => (MediaPlayer)typeof(PlayerActivity).GetField("_mediaPlayer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Launcher.Current);

		static string Tocando() => Ui(() =>
		{
			var media = Reprodutor().Media;
			return media.GetState() == MediaLibVLC.State.Playing ? media.Uri.ToString() : null;
		});

		/// <summary>
		/// A Down and an Up 90 ms apart, read by the app as a swipe from the first point to the
		/// second.
		/// </summary>
		static void Deslizar(float x1, float y1, float x2, float y2) => Launcher.RunOnUi(() =>
		{
			Launcher.Current.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, x1, y1, 0));
			Launcher.Current.DispatchTouchEvent(MotionEvent.Obtain(0, 90, MotionEventActions.Up, x2, y2, 0));
		});

		[Fact]
		public void StartPageListsChannelsAndStartsThePlayerOnTheChosenOne()
		{
			Inicio();
			Assert.Equal(new[] { "Canal Alfa", "Canal Beta", "Canal Gama", "Emby", "Sair" }, Ui(() => Filhos(Tela).OfType<Button>().Select(b => b.Text).ToArray()));
			Escolher("Canal Beta");
			Assert.IsType<PlayerActivity>(Launcher.Current);
			Assert.Equal(Link("Beta"), Tocando());
		}

		[Fact]
		public void WithAGuideThatCannotBeReadTheChannelsAreStillListedAndPlay()
		{
			var guia = Global.GuiaUrl;
			// The parsed guide is cached in _guia. It is cleared so the bad URL is read, and
			// cleared again in finally so later tests reload the real guide.
			var cache = typeof(Global).GetField("_guia", BindingFlags.NonPublic | BindingFlags.Instance);
			try
			{
				Global.GuiaUrl = guia + ".faltando";
				cache.SetValue(Global.GetInstance, null);
				Tocar("Gama");
				Assert.Equal(Link("Gama"), Tocando());
				// With no guide, the channel is still named but the programme text is empty.
				Assert.Equal(("Canal Gama", ""), (Texto(Barra, Resource.Id.txtCanalAtual), Texto(Barra, Resource.Id.txtProgramaAtual)));
			}
			finally
			{
				Global.GuiaUrl = guia;
				cache.SetValue(Global.GetInstance, null);
			}
		}

		[Fact]
		public void PlayerBarShowsTheProgrammeNowOnItsTimesAndTheNext()
		{
			Tocar("Gama");
			var barra = Barra;
			Assert.Equal(new[] { "Canal Gama", "Gama Agora", Hm(-30), Hm(30), Hm(30) + " - Gama Depois" }, new[] { Resource.Id.txtCanalAtual,
				Resource.Id.txtProgramaAtual, Resource.Id.txtProgramaAtualInicio, Resource.Id.txtProgramaAtualFim, Resource.Id.txtProximoPrograma }.Select(id => Texto(barra, id)));
		}

		[Fact]
		public void SwipesChangeChannelWrappingAndOpenTheBarAndTheGuide()
		{
			Tocar("Alfa");
			var anterior = Ui(Reprodutor);
			var media = Ui(() => anterior.Media);
			// A right swipe on Alfa goes back and wraps to Gama; the previous player and media
			// must be released.
			Deslizar(100, 500, 600, 500);
			Assert.Equal(Link("Gama"), Tocando());
			Assert.True(anterior.IsReleased && media.IsReleased);
			Deslizar(600, 500, 100, 500);
			Assert.Equal(Link("Alfa"), Tocando());
			Launcher.RunOnUi(() => Phone.Dialog.Dismiss());
			// Swiping up opens the bar; swiping down opens the guide.
			Deslizar(500, 800, 500, 200);
			Assert.Equal("Canal Alfa", Texto(Barra, Resource.Id.txtCanalAtual));
			Deslizar(500, 200, 500, 800);
			Assert.IsType<GradeActivity>(Launcher.Current);
		}

		[Fact]
		public void BarButtonsBrowseChannelsAndATapSwitchesToTheOneShown()
		{
			Tocar("Alfa");
			Clicar(Barra, Resource.Id.btnCanalAnterior);
			Assert.Equal("Canal Gama", Texto(Barra, Resource.Id.txtCanalAtual));
			Clicar(Barra, Resource.Id.btnProximoCanal);
			Clicar(Barra, Resource.Id.btnProximoCanal);
			// The bar buttons change only the channel shown; playback stays on Alfa until the
			// programme is tapped.
			Assert.Equal(("Canal Beta", Link("Alfa")), (Texto(Barra, Resource.Id.txtCanalAtual), Tocando()));
			Clicar(Barra, Resource.Id.txtProgramaAtual);
			Assert.Equal(Link("Beta"), Tocando());
		}

		[Fact]
		public void GuideListsTheProgrammeNowAndThoseToComeAndReturnsToThePlayer()
		{
			Tocar("Beta");
			Deslizar(500, 200, 500, 800);
			var lista = Ui(() => (ViewGroup)Tela.FindViewById(Resource.Id.listView1));
			Assert.Equal("Canal Beta", Texto(Tela, Resource.Id.textView3));
			// Antes has ended and is left out. Beta Tarde is listed even though it has no stop
			// time.
			Assert.Equal(new[] { Hm(-30) + " - Beta Agora", Hm(30) + " - Beta Depois", Hm(90) + " - Beta Tarde" }, Ui(() => Filhos(lista).OfType<TextView>().Select(t => t.Text).ToArray()));
			Clicar(Tela, Resource.Id.imageButton2);
			Assert.Equal(Link("Beta"), Tocando());
		}

		[Fact]
		public void EmbyOpensItsPageInTheWebView()
		{
			Inicio();
			Escolher("Emby");
			Assert.StartsWith("http://emby.example:8096/web/", Ui(() => Tela.FindViewById<Android.Webkit.WebView>(Resource.Id.webView1).Url));
		}

		[Fact]
		public void LeavingEndsTheApp()
		{
			Inicio();
			Escolher("Sair");
			Assert.True(Launcher.Exited);
		}
	}
}
