#pragma warning disable 1591

namespace TelveDex.Player
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public partial class Drawable
		{
			public const int icon = 0x7f020000;
		}

		public partial class Layout
		{
			public const int activity_emby = 0x7f030000;
			public const int activity_grade = 0x7f030001;
			public const int BarraInfo = 0x7f030002;
			public const int CanalGrides = 0x7f030003;
			public const int Main = 0x7f030004;
		}

		public partial class Id
		{
			public const int barralayout = 0x7f050000;
			public const int btnCanalAnterior = 0x7f050001;
			public const int btnProximoCanal = 0x7f050002;
			public const int Hora = 0x7f050003;
			public const int imageButton2 = 0x7f050004;
			public const int imgCanalMiniatura = 0x7f050005;
			public const int listView1 = 0x7f050006;
			public const int mediaRouteProgramaHorario = 0x7f050007;
			public const int progressBarPrograma = 0x7f050008;
			public const int surfaceView = 0x7f050009;
			public const int textView3 = 0x7f05000a;
			public const int txtCanalAtual = 0x7f05000b;
			public const int txtProgramaAtual = 0x7f05000c;
			public const int txtProgramaAtualFim = 0x7f05000d;
			public const int txtProgramaAtualInicio = 0x7f05000e;
			public const int txtProximoPrograma = 0x7f05000f;
			public const int webView1 = 0x7f050010;
		}
	}
}
