#pragma warning disable 1591

namespace cc.cytezo.uav
{
	/// <summary>
	/// Marked as generated by Xamarin.Android.Build.Tasks. Each nested class maps a resource name
	/// to its aapt id in the form 0x7f TT EEEE, where 7f is the package, TT the resource type and
	/// EEEE the entry. For example, altup is 0x7f020000 = 2130837504: type 02, entry 0.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		/// <summary>
		/// A const read such as Resource.Layout.Main does not run this constructor, because the
		/// value is compiled into the caller. It runs only when a non-const member, such as
		/// UpdateIdValues, is first touched.
		/// </summary>
		static Resource()
		{
			// Refreshes resource ids through the Android runtime before anything else in this type
			// is used.
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		/// <summary>
		/// The body is empty, so calling it reassigns no ids. Calling it does trigger the static
		/// constructor above.
		/// </summary>
		public static void UpdateIdValues()
		{
		}
		
		/// <summary>
		/// No attribute ids are declared. Only the refresh hook and the blocked constructor exist.
		/// </summary>
		public class Attribute
		{
			
			static Attribute()
			{
				// Same refresh as in Resource. It also runs only on non-const access.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private so this id holder is never instantiated; everything it exposes is static or
			/// const.
			/// </summary>
			private Attribute()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int altup = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int back_en = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int back_zh = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int battery = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int book = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int book_press = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int book_selector = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int calibration = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int calibration_acceleration = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int calibration_acceleration_press = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int calibration_acceleration_press_red = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int calibration_acceleration_red = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int calibration_cceleration_selector = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int calibration_cceleration_selector_red = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int calibration_field = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int calibration_field_press = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int calibration_field_press_red = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int calibration_field_red = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int calibration_field_selector = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int calibration_field_selector_red = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int calibration_gyro = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int calibration_gyro_press = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int calibration_gyro_press_red = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int calibration_gyro_red = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int calibration_gyro_selector = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int calibration_gyro_selector_red = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int calibration_press = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int calibration_selector = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int capture = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int capture_press = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int capture_selector = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int centerbar = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int centercir = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int centercir_press = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int centercir_selector = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int chang_alt = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int close = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int config = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int config_press = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int config_selector = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int d_begin = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int d_begin_en = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int d_begin_en_selector = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int d_begin_press = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int d_begin_selector = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int d_begin_zh = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int d_begin_zh_selector = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int d_cancel = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int d_cancel_en = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int d_cancel_en_selector = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int d_cancel_press = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int d_cancel_selector = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int d_cancel_zh = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int d_cancel_zh_selector = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int d_ok_en = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int d_ok_en_selector = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int dialogb = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int distance = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int en1 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int en10 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int en11 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int en2 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int en3 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int en4 = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int en5 = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int en6 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int en7 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int en8 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int en9 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int fixedHigh = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int fixedHigh_press = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int fixedHigh_selector = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int fixedPoint = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int fixedPoint_press = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int fixedPoint_selector = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int follow = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int follow_press = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int follow_selector = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int gps = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int height = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int home = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int home_press = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int home_selector = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int horizontal_alignment = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int horizontal_alignment_press = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int horizontal_alignment_press_red = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int horizontal_alignment_red = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int horizontal_alignment_selector = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int horizontal_alignment_selector_red = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int Icon = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int Joy1 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int Joy2 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int Joy3 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int lan_en = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int language = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int language_en = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int language_en_press = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int language_en_selector = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int language_press = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int language_selector = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int language_zh = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int language_zh_press = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int language_zh_selector = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int @lock = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int main_background = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int onedown = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int onedown_press = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int onedown_selector = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int play = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int pn = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int pn_press = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int pn_selector = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int radius = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int radius_press = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int radius_selector = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int record = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int record_press = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int record_selector = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int splash = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int surround = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int surround_press = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int surround_selector = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int takeoff = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int takeoff_press = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int takeoff_selector = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int testslef = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int trajectory = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int trajectory_press = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int trajectory_selector = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int unlock = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int wifi = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int zh1 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int zh2 = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int zh3 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int zh4 = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int zh5 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int zh6 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int zh7 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int BTN_Cancel = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int BTN_Confirm = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int E_BTN_Cancel = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int E_BTN_Confirm = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int GPS5扩展 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int _0001拿圆心 = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int _0002圆心与半径底 = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int _0006遥杆背景 = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int _001一键起飞 = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int _001一键降落 = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int _001一键降落1 = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int _001上锁 = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int _001定点 = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int _001定点1 = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int _001定高 = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int _001定高1 = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int _001录制 = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int _001录制1 = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int _001拍照 = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int _001拿半径 = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int _001环绕 = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int _001环绕1 = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int _001解锁 = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int _001设置 = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int _001跟随 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int _001跟随1 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int _001轨迹 = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int _001轨迹1 = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int _001返航 = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int _004多点获取 = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int acceleration_off = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int acceleration_on = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int baro_off = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int baro_on = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int field_off = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int field_on = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int gyroscope_off = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int gyroscope_on = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int joy_back = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int joy_fore = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int reburn_black = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int reburn_white = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int wifi_status = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int 卫星2 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int 摇杆 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int 摇杆背景大 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int 气压计2 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int 电池 = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int 老虎头 = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int 距离2 = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int 高度 = 2130837692;
			
			static Drawable()
			{
				// Same refresh pattern as the outer class. Reading a drawable constant does not
				// trigger it.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Blocks instantiation; the class only groups constants.
			/// </summary>
			private Drawable()
			{
			}
		}
		
		/// <summary>
		/// View ids span 0x7f060000 to 0x7f060016 (2131099648 to 2131099670), 23 entries.
		/// Declaration order differs from value order: rootLayout holds the lowest id, and
		/// uv_testself_frame the highest. For example, btnNext = 2131099649 = 0x7f060001.
		/// </summary>
		public class Id
		{
			
			public const int CameraView = 2131099658;
			
			public const int LayoutUI = 2131099659;
			
			public const int MainLayout = 2131099657;
			
			public const int TestSelfLayout = 2131099663;
			
			public const int btnBack = 2131099653;
			
			public const int btnBook = 2131099656;
			
			public const int btnCalibration = 2131099655;
			
			/// <summary>
			/// btnChinese and btnEnglish are the ids SplashActivity looks up in the Splash layout.
			/// FindViewById returns null if the layout lacks them.
			/// </summary>
			public const int btnChinese = 2131099662;
			
			public const int btnClose = 2131099652;
			
			public const int btnEnglish = 2131099661;
			
			public const int btnLanguage = 2131099654;
			
			public const int btnNext = 2131099649;
			
			public const int btnPrevious = 2131099650;
			
			public const int imageView1 = 2131099651;
			
			public const int relativeLayout1 = 2131099660;
			
			public const int rootLayout = 2131099648;
			
			public const int textSub1 = 2131099664;
			
			public const int textSub2 = 2131099665;
			
			/// <summary>
			/// Use these two names exactly as declared; a differently spelled name is a different
			/// constant.
			/// </summary>
			public const int clibrationButtomLeft = 2131099666;
			
			public const int clibrationButtomRight = 2131099667;
			
			public const int root = 2131099668;
			
			public const int surface = 2131099669;
			
			public const int uv_testself_frame = 2131099670;
			
			/// <summary>
			/// Runs only on non-const access, like the other nested holders.
			/// </summary>
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		/// <summary>
		/// Layout ids run 0x7f030000 to 0x7f030005 (2130903040 to 2130903045), six entries.
		/// </summary>
		public class Layout
		{
			
			public const int book = 2130903040;
			
			public const int Config = 2130903041;
			
			/// <summary>
			/// Main (2130903042 = 0x7f030002) and main (2130903045 = 0x7f030005) are distinct
			/// constants. C# names are case-sensitive, so picking the wrong one inflates a
			/// different layout. SplashActivity uses Splash, 2130903043.
			/// </summary>
			public const int Main = 2130903042;
			
			public const int Splash = 2130903043;
			
			public const int TestSelf = 2130903044;
			
			public const int main = 2130903045;
			
			/// <summary>
			/// Same refresh as the outer class; SetContentView(Resource.Layout.Splash) alone does
			/// not trigger it.
			/// </summary>
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		/// <summary>
		/// String ids span 0x7f040000 to 0x7f040037 (2130968576 to 2130968631), 56 entries in four
		/// groups of 14 names: En_, Zh_, unprefixed and E_. The En_ and Zh_ values interleave: En_
		/// holds 0x00-0x05 and 0x0c-0x13, and Zh_ holds 0x06-0x0b and 0x14-0x1b. The unprefixed
		/// group starts at 0x7f04001c (TakeOff, 2130968604), and the E_ group at 0x7f04002a
		/// (E_TakeOff, 2130968618).
		/// </summary>
		public class String
		{
			
			/// <summary>
			/// For example, En_TakeOff = 0x7f040000 and Zh_TakeOff = 0x7f040006. Matching names in
			/// the two groups are not a fixed distance apart, so one id cannot be derived from the
			/// other.
			/// </summary>
			public const int En_BatteryLow = 2130968593;
			
			public const int En_Connected = 2130968580;
			
			public const int En_GPSLow = 2130968594;
			
			public const int En_Locked = 2130968577;
			
			public const int En_MagneticInterference = 2130968595;
			
			public const int En_ModeAltitude = 2130968589;
			
			public const int En_ModeFollowing = 2130968588;
			
			public const int En_ModeOrbit = 2130968592;
			
			public const int En_ModePosition = 2130968590;
			
			public const int En_ModeSurrounding = 2130968591;
			
			public const int En_Return = 2130968579;
			
			public const int En_TakeOff = 2130968576;
			
			public const int En_Unconnected = 2130968581;
			
			public const int En_Unlock = 2130968578;
			
			public const int Zh_BatteryLow = 2130968601;
			
			public const int Zh_Connected = 2130968586;
			
			public const int Zh_GPSLow = 2130968602;
			
			public const int Zh_Locked = 2130968583;
			
			public const int Zh_MagneticInterference = 2130968603;
			
			public const int Zh_ModeAltitude = 2130968597;
			
			public const int Zh_ModeFollowing = 2130968596;
			
			public const int Zh_ModeOrbit = 2130968600;
			
			public const int Zh_ModePosition = 2130968598;
			
			public const int Zh_ModeSurrounding = 2130968599;
			
			public const int Zh_Return = 2130968585;
			
			public const int Zh_TakeOff = 2130968582;
			
			public const int Zh_Unconnected = 2130968587;
			
			public const int Zh_Unlock = 2130968584;
			
			/// <summary>
			/// The unprefixed group runs in a single block: TakeOff 0x1c through
			/// MagneticInterference 0x29.
			/// </summary>
			public const int TakeOff = 2130968604;
			
			public const int Locked = 2130968605;
			
			public const int Unlock = 2130968606;
			
			public const int Return = 2130968607;
			
			public const int Connected = 2130968608;
			
			public const int Unconnected = 2130968609;
			
			public const int ModeFollowing = 2130968610;
			
			public const int ModeAltitude = 2130968611;
			
			public const int ModePosition = 2130968612;
			
			public const int ModeSurrounding = 2130968613;
			
			public const int ModeOrbit = 2130968614;
			
			public const int BatteryLow = 2130968615;
			
			public const int GPSLow = 2130968616;
			
			public const int MagneticInterference = 2130968617;
			
			/// <summary>
			/// The E_ group runs in a single block: E_TakeOff 0x2a through E_MagneticInterference
			/// 0x37.
			/// </summary>
			public const int E_TakeOff = 2130968618;
			
			public const int E_Locked = 2130968619;
			
			public const int E_Unlock = 2130968620;
			
			public const int E_Return = 2130968621;
			
			public const int E_Connected = 2130968622;
			
			public const int E_Unconnected = 2130968623;
			
			public const int E_ModeFollowing = 2130968624;
			
			public const int E_ModeAltitude = 2130968625;
			
			public const int E_ModePosition = 2130968626;
			
			public const int E_ModeSurrounding = 2130968627;
			
			public const int E_ModeOrbit = 2130968628;
			
			public const int E_BatteryLow = 2130968629;
			
			public const int E_GPSLow = 2130968630;
			
			public const int E_MagneticInterference = 2130968631;
			
			/// <summary>
			/// Same refresh pattern; string constants are inlined and do not run it.
			/// </summary>
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			public const int Theme_Splash = 2131034112;
			
			public const int Theme_TestSelf = 2131034113;
			
			/// <summary>
			/// Same refresh as the other holders.
			/// </summary>
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
