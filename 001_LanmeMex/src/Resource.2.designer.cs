#pragma warning disable 1591

namespace LanmeMex {
	
	
	/// <summary>
	///  Aapt 資源クラス。
	/// </summary>
	public partial class Resource {
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int a0 = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int a1 = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int a2 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int a3 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int a4 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int a5 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int a6 = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int a7 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int a8 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_ab_share_pack_mtrl_alpha = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_action_bar_item_background_material = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_borderless_material = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_check_material = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_btn_check_to_on_mtrl_000 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_btn_check_to_on_mtrl_015 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_btn_colored_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_btn_default_mtrl_shape = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_btn_radio_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_cab_background_internal_bg = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_cab_background_top_material = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_cab_background_top_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_control_background_material = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_dialog_material_background = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_edit_text_material = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_ab_back_material = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_arrow_drop_right_black_24dp = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_clear_material = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_go_search_api_material = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_menu_overflow_material = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_ic_menu_share_mtrl_alpha = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_ic_search_api_material = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_ic_star_black_16dp = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_ic_star_black_36dp = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_ic_star_black_48dp = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_ic_star_half_black_16dp = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_ic_star_half_black_36dp = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_ic_star_half_black_48dp = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_ic_voice_search_api_material = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_item_background_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_item_background_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_divider_material = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_list_divider_mtrl_alpha = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_list_focused_holo = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_list_longpressed_holo = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_list_pressed_holo_dark = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_list_pressed_holo_light = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_list_selector_background_transition_holo_dark = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_list_selector_background_transition_holo_light = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_list_selector_disabled_holo_dark = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_list_selector_disabled_holo_light = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_list_selector_holo_dark = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_list_selector_holo_light = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_popup_background_mtrl_mult = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_ratingbar_indicator_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_ratingbar_material = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_ratingbar_small_material = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_scrubber_primary_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_scrubber_track_mtrl_alpha = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_seekbar_thumb_material = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_seekbar_tick_mark_material = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_seekbar_track_material = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_spinner_mtrl_am_alpha = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_spinner_textfield_background_material = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_switch_thumb_material = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_switch_track_mtrl_alpha = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_tab_indicator_material = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_tab_indicator_mtrl_alpha = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_text_cursor_material = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_text_select_handle_left_mtrl_dark = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int abc_text_select_handle_left_mtrl_light = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int abc_text_select_handle_middle_mtrl_dark = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int abc_text_select_handle_middle_mtrl_light = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int abc_text_select_handle_right_mtrl_dark = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int abc_text_select_handle_right_mtrl_light = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int abc_textfield_activated_mtrl_alpha = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int abc_textfield_default_mtrl_alpha = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int abc_textfield_search_default_mtrl_alpha = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int abc_textfield_search_material = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int abc_vector_test = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int avd_hide_password = 2130837598;
			
			// aapt resource value: 0x7f0200d4
			public const int avd_hide_password_1 = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int avd_hide_password_2 = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int avd_hide_password_3 = 2130837718;
			
			// aapt resource value: 0x7f02005f
			public const int avd_show_password = 2130837599;
			
			// aapt resource value: 0x7f0200d7
			public const int avd_show_password_1 = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int avd_show_password_2 = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int avd_show_password_3 = 2130837721;
			
			// aapt resource value: 0x7f020060
			public const int await = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int backarrow = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int border = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int borderblue = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int bordergreen = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int borderlightblue = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int borderorange = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int borderred = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int bottombordehide = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int bottomborder = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int check = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int Checkboxborder = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int common_full_open_on_phone = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int common_google_signin_btn_icon_dark = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int common_google_signin_btn_icon_dark_focused = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int common_google_signin_btn_icon_dark_normal = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int common_google_signin_btn_icon_disabled = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int common_google_signin_btn_icon_light = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int common_google_signin_btn_icon_light_focused = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int common_google_signin_btn_icon_light_normal = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int common_google_signin_btn_icon_light_normal_background = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int common_google_signin_btn_text_dark = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int common_google_signin_btn_text_dark_focused = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int common_google_signin_btn_text_dark_normal = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int common_google_signin_btn_text_dark_normal_background = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int common_google_signin_btn_text_disabled = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int common_google_signin_btn_text_light = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int common_google_signin_btn_text_light_focused = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int common_google_signin_btn_text_light_normal = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int common_google_signin_btn_text_light_normal_background = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int Corner = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int cornorbottom = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int cornortop = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int cursor = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int customcheckbox = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int customcheckbox1 = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int customcheckrdo = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int delete = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int design_bottom_navigation_item_background = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int design_fab_background = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int design_ic_visibility = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int design_ic_visibility_off = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int design_password_eye = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int design_snackbar_background = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int donebutton = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int ff = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int googleg_disabled_color_18 = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int googleg_standard_color_18 = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int Gratinerte = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int iback = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int ic_mtrl_chip_checked_black = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int ic_mtrl_chip_checked_circle = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int ic_mtrl_chip_close_circle = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int icancel = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int icart = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int icheck = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int icheckbox = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int Icon = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int ICone = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int idone = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int iegon = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int ihome = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int ileftarrow = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int iminus = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int inonveg = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int iotp = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int iplus = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int iradio = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int iradiocheck = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int iregister = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int irightarrow = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int isearch = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int isearchbox = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int iuncheck = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int iveg = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int iwaiter = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int m1 = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int menu = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int mtrl_snackbar_background = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int mtrl_tabs_default_indicator = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int navigation_empty_icon = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int notification_action_background = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int notification_bg = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int notification_bg_low = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int notification_bg_low_normal = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int notification_bg_low_pressed = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int notification_bg_normal = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int notification_bg_normal_pressed = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int notification_icon_background = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int notification_tile_bg = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int notify_panel_notification_icon_bg = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int paid = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int qrcode = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int roundbutton = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int roundbuttonblue = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int roundbuttongray = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int roundbuttongreen = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int roundbuttonred = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int Shape = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int shape1 = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int shapegray = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int shapered = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int sp = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int splash = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int star = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int starwhite = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int textborder = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int tooltip_frame_dark = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int tooltip_frame_light = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int tt = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int uncheck = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int welcome = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int wgeobg = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int notification_template_icon_bg = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int notification_template_icon_low_bg = 2130837715;
			
			// aapt resource value: 0x7f0200da
			public const int AM1 = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int AM2 = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int AM3 = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int AM4 = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int AM5 = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int AM6 = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int AM7 = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int AM8 = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int AM9 = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int actionbtn = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int actionbtn18 = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int button_otp = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int nonveg = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int normalbtn = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int paymentclosedimg = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int paymenttickimg = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int star1 = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int star2 = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int switch_notselected = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int switch_selected = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int veg = 2130837742;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0c0046
			public const int ALT = 2131492934;
			
			// aapt resource value: 0x7f0c0102
			public const int Btnconfirmpayment = 2131493122;
			
			// aapt resource value: 0x7f0c0047
			public const int CTRL = 2131492935;
			
			// aapt resource value: 0x7f0c0111
			public const int Categoryitem = 2131493137;
			
			// aapt resource value: 0x7f0c0105
			public const int Code = 2131493125;
			
			// aapt resource value: 0x7f0c0104
			public const int Email = 2131493124;
			
			// aapt resource value: 0x7f0c0048
			public const int FUNCTION = 2131492936;
			
			// aapt resource value: 0x7f0c0049
			public const int META = 2131492937;
			
			// aapt resource value: 0x7f0c00be
			public const int Name = 2131493054;
			
			// aapt resource value: 0x7f0c00db
			public const int Namemodifier = 2131493083;
			
			// aapt resource value: 0x7f0c00d2
			public const int Nameprice = 2131493074;
			
			// aapt resource value: 0x7f0c00e6
			public const int Namesideorder = 2131493094;
			
			// aapt resource value: 0x7f0c0108
			public const int Number = 2131493128;
			
			// aapt resource value: 0x7f0c004a
			public const int SHIFT = 2131492938;
			
			// aapt resource value: 0x7f0c004b
			public const int SYM = 2131492939;
			
			// aapt resource value: 0x7f0c0137
			public const int action0 = 2131493175;
			
			// aapt resource value: 0x7f0c0099
			public const int action_bar = 2131493017;
			
			// aapt resource value: 0x7f0c0001
			public const int action_bar_activity_content = 2131492865;
			
			// aapt resource value: 0x7f0c0098
			public const int action_bar_container = 2131493016;
			
			// aapt resource value: 0x7f0c0094
			public const int action_bar_root = 2131493012;
			
			// aapt resource value: 0x7f0c0002
			public const int action_bar_spinner = 2131492866;
			
			// aapt resource value: 0x7f0c0076
			public const int action_bar_subtitle = 2131492982;
			
			// aapt resource value: 0x7f0c0075
			public const int action_bar_title = 2131492981;
			
			// aapt resource value: 0x7f0c0134
			public const int action_container = 2131493172;
			
			// aapt resource value: 0x7f0c009a
			public const int action_context_bar = 2131493018;
			
			// aapt resource value: 0x7f0c013b
			public const int action_divider = 2131493179;
			
			// aapt resource value: 0x7f0c0135
			public const int action_image = 2131493173;
			
			// aapt resource value: 0x7f0c0003
			public const int action_menu_divider = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int action_menu_presenter = 2131492868;
			
			// aapt resource value: 0x7f0c0096
			public const int action_mode_bar = 2131493014;
			
			// aapt resource value: 0x7f0c0095
			public const int action_mode_bar_stub = 2131493013;
			
			// aapt resource value: 0x7f0c0077
			public const int action_mode_close_button = 2131492983;
			
			// aapt resource value: 0x7f0c0136
			public const int action_text = 2131493174;
			
			// aapt resource value: 0x7f0c0144
			public const int actions = 2131493188;
			
			// aapt resource value: 0x7f0c0078
			public const int activity_chooser_view_content = 2131492984;
			
			// aapt resource value: 0x7f0c003b
			public const int add = 2131492923;
			
			// aapt resource value: 0x7f0c0029
			public const int adjust_height = 2131492905;
			
			// aapt resource value: 0x7f0c002a
			public const int adjust_width = 2131492906;
			
			// aapt resource value: 0x7f0c008b
			public const int alertTitle = 2131493003;
			
			// aapt resource value: 0x7f0c0070
			public const int all = 2131492976;
			
			// aapt resource value: 0x7f0c004c
			public const int always = 2131492940;
			
			// aapt resource value: 0x7f0c0071
			public const int async = 2131492977;
			
			// aapt resource value: 0x7f0c002f
			public const int auto = 2131492911;
			
			// aapt resource value: 0x7f0c0043
			public const int beginning = 2131492931;
			
			// aapt resource value: 0x7f0c0072
			public const int blocking = 2131492978;
			
			// aapt resource value: 0x7f0c0051
			public const int bottom = 2131492945;
			
			// aapt resource value: 0x7f0c00ea
			public const int bottom_panel = 2131493098;
			
			// aapt resource value: 0x7f0c00dd
			public const int btnAddmodifier = 2131493085;
			
			// aapt resource value: 0x7f0c00d4
			public const int btnAddprice = 2131493076;
			
			// aapt resource value: 0x7f0c00e8
			public const int btnAddsideorder = 2131493096;
			
			// aapt resource value: 0x7f0c0196
			public const int btnaddnewmech = 2131493270;
			
			// aapt resource value: 0x7f0c0175
			public const int btnaddtips = 2131493237;
			
			// aapt resource value: 0x7f0c00d9
			public const int btnclear = 2131493081;
			
			// aapt resource value: 0x7f0c018f
			public const int btncontinue = 2131493263;
			
			// aapt resource value: 0x7f0c0190
			public const int btncontinuewith = 2131493264;
			
			// aapt resource value: 0x7f0c01a5
			public const int btnemailrec = 2131493285;
			
			// aapt resource value: 0x7f0c01a7
			public const int btnfeedback = 2131493287;
			
			// aapt resource value: 0x7f0c0198
			public const int btnfilter = 2131493272;
			
			// aapt resource value: 0x7f0c01a9
			public const int btngoodbye = 2131493289;
			
			// aapt resource value: 0x7f0c0155
			public const int btnmakepayment = 2131493205;
			
			// aapt resource value: 0x7f0c01a8
			public const int btnnoreceipt = 2131493288;
			
			// aapt resource value: 0x7f0c010c
			public const int btnogin = 2131493132;
			
			// aapt resource value: 0x7f0c01b8
			public const int btnorder = 2131493304;
			
			// aapt resource value: 0x7f0c0153
			public const int btnplaceorder = 2131493203;
			
			// aapt resource value: 0x7f0c014b
			public const int btnpreference = 2131493195;
			
			// aapt resource value: 0x7f0c01a4
			public const int btnprintrec = 2131493284;
			
			// aapt resource value: 0x7f0c015c
			public const int btnresend = 2131493212;
			
			// aapt resource value: 0x7f0c0154
			public const int btnupdateorder = 2131493204;
			
			// aapt resource value: 0x7f0c015b
			public const int btnverify = 2131493211;
			
			// aapt resource value: 0x7f0c0177
			public const int button1 = 2131493239;
			
			// aapt resource value: 0x7f0c007e
			public const int buttonPanel = 2131492990;
			
			// aapt resource value: 0x7f0c0138
			public const int cancel_action = 2131493176;
			
			// aapt resource value: 0x7f0c0059
			public const int center = 2131492953;
			
			// aapt resource value: 0x7f0c005d
			public const int center_horizontal = 2131492957;
			
			// aapt resource value: 0x7f0c005e
			public const int center_vertical = 2131492958;
			
			// aapt resource value: 0x7f0c0092
			public const int checkbox = 2131493010;
			
			// aapt resource value: 0x7f0c0140
			public const int chronometer = 2131493184;
			
			// aapt resource value: 0x7f0c010a
			public const int ckbBox = 2131493130;
			
			// aapt resource value: 0x7f0c006d
			public const int clip_horizontal = 2131492973;
			
			// aapt resource value: 0x7f0c006e
			public const int clip_vertical = 2131492974;
			
			// aapt resource value: 0x7f0c0106
			public const int code = 2131493126;
			
			// aapt resource value: 0x7f0c004d
			public const int collapseActionView = 2131492941;
			
			// aapt resource value: 0x7f0c00ab
			public const int container = 2131493035;
			
			// aapt resource value: 0x7f0c008e
			public const int content = 2131493006;
			
			// aapt resource value: 0x7f0c0081
			public const int contentPanel = 2131492993;
			
			// aapt resource value: 0x7f0c00ac
			public const int coordinator = 2131493036;
			
			// aapt resource value: 0x7f0c00ee
			public const int ctrlActivityIndicator = 2131493102;
			
			// aapt resource value: 0x7f0c0088
			public const int custom = 2131493000;
			
			// aapt resource value: 0x7f0c0087
			public const int customPanel = 2131492999;
			
			// aapt resource value: 0x7f0c0030
			public const int dark = 2131492912;
			
			// aapt resource value: 0x7f0c0097
			public const int decor_content_parent = 2131493015;
			
			// aapt resource value: 0x7f0c007b
			public const int default_activity_button = 2131492987;
			
			// aapt resource value: 0x7f0c00ae
			public const int design_bottom_sheet = 2131493038;
			
			// aapt resource value: 0x7f0c00b3
			public const int design_menu_item_action_area = 2131493043;
			
			// aapt resource value: 0x7f0c00b2
			public const int design_menu_item_action_area_stub = 2131493042;
			
			// aapt resource value: 0x7f0c00b1
			public const int design_menu_item_text = 2131493041;
			
			// aapt resource value: 0x7f0c00b0
			public const int design_navigation_view = 2131493040;
			
			// aapt resource value: 0x7f0c0035
			public const int disableHome = 2131492917;
			
			// aapt resource value: 0x7f0c019d
			public const int dividerfdf = 2131493277;
			
			// aapt resource value: 0x7f0c0114
			public const int drawer_layout = 2131493140;
			
			// aapt resource value: 0x7f0c00de
			public const int dvlien1 = 2131493086;
			
			// aapt resource value: 0x7f0c009b
			public const int edit_query = 2131493019;
			
			// aapt resource value: 0x7f0c0044
			public const int end = 2131492932;
			
			// aapt resource value: 0x7f0c0146
			public const int end_padder = 2131493190;
			
			// aapt resource value: 0x7f0c0053
			public const int enterAlways = 2131492947;
			
			// aapt resource value: 0x7f0c0054
			public const int enterAlwaysCollapsed = 2131492948;
			
			// aapt resource value: 0x7f0c0055
			public const int exitUntilCollapsed = 2131492949;
			
			// aapt resource value: 0x7f0c0079
			public const int expand_activities_button = 2131492985;
			
			// aapt resource value: 0x7f0c0091
			public const int expanded_menu = 2131493009;
			
			// aapt resource value: 0x7f0c006a
			public const int fill = 2131492970;
			
			// aapt resource value: 0x7f0c006f
			public const int fill_horizontal = 2131492975;
			
			// aapt resource value: 0x7f0c005f
			public const int fill_vertical = 2131492959;
			
			// aapt resource value: 0x7f0c006b
			public const int filled = 2131492971;
			
			// aapt resource value: 0x7f0c0068
			public const int @fixed = 2131492968;
			
			// aapt resource value: 0x7f0c0073
			public const int forever = 2131492979;
			
			// aapt resource value: 0x7f0c011d
			public const int frameLayout1 = 2131493149;
			
			// aapt resource value: 0x7f0c00b7
			public const int frm = 2131493047;
			
			// aapt resource value: 0x7f0c00c9
			public const int frm1 = 2131493065;
			
			// aapt resource value: 0x7f0c015f
			public const int frm2 = 2131493215;
			
			// aapt resource value: 0x7f0c00f8
			public const int frm3 = 2131493112;
			
			// aapt resource value: 0x7f0c0162
			public const int frm4 = 2131493218;
			
			// aapt resource value: 0x7f0c0101
			public const int frm5 = 2131493121;
			
			// aapt resource value: 0x7f0c00fc
			public const int frm6 = 2131493116;
			
			// aapt resource value: 0x7f0c0109
			public const int frmcheck = 2131493129;
			
			// aapt resource value: 0x7f0c017a
			public const int frmmed = 2131493242;
			
			// aapt resource value: 0x7f0c00d7
			public const int frmmodifier = 2131493079;
			
			// aapt resource value: 0x7f0c00ce
			public const int frmprice = 2131493070;
			
			// aapt resource value: 0x7f0c00d0
			public const int frmpricebutton = 2131493072;
			
			// aapt resource value: 0x7f0c00e3
			public const int frmsideorder = 2131493091;
			
			// aapt resource value: 0x7f0c018e
			public const int frmsideorder1 = 2131493262;
			
			// aapt resource value: 0x7f0c000a
			public const int ghost_view = 2131492874;
			
			// aapt resource value: 0x7f0c008d
			public const int group_divider = 2131493005;
			
			// aapt resource value: 0x7f0c0005
			public const int home = 2131492869;
			
			// aapt resource value: 0x7f0c0036
			public const int homeAsUp = 2131492918;
			
			// aapt resource value: 0x7f0c007d
			public const int icon = 2131492989;
			
			// aapt resource value: 0x7f0c0145
			public const int icon_group = 2131493189;
			
			// aapt resource value: 0x7f0c002c
			public const int icon_only = 2131492908;
			
			// aapt resource value: 0x7f0c018a
			public const int iemail = 2131493258;
			
			// aapt resource value: 0x7f0c004e
			public const int ifRoom = 2131492942;
			
			// aapt resource value: 0x7f0c00b8
			public const int igback = 2131493048;
			
			// aapt resource value: 0x7f0c0178
			public const int igpaid = 2131493240;
			
			// aapt resource value: 0x7f0c00ba
			public const int igsearch = 2131493050;
			
			// aapt resource value: 0x7f0c0149
			public const int ihome = 2131493193;
			
			// aapt resource value: 0x7f0c007a
			public const int image = 2131492986;
			
			// aapt resource value: 0x7f0c0103
			public const int imageView1 = 2131493123;
			
			// aapt resource value: 0x7f0c010d
			public const int imenu = 2131493133;
			
			// aapt resource value: 0x7f0c016b
			public const int imgawait = 2131493227;
			
			// aapt resource value: 0x7f0c0158
			public const int imgback = 2131493208;
			
			// aapt resource value: 0x7f0c017b
			public const int imgcancel = 2131493243;
			
			// aapt resource value: 0x7f0c019a
			public const int imgcls = 2131493274;
			
			// aapt resource value: 0x7f0c00c3
			public const int imgleftarrow = 2131493059;
			
			// aapt resource value: 0x7f0c00b9
			public const int imglogo = 2131493049;
			
			// aapt resource value: 0x7f0c01ab
			public const int imgmenulogo1 = 2131493291;
			
			// aapt resource value: 0x7f0c00da
			public const int imgminusmodifier = 2131493082;
			
			// aapt resource value: 0x7f0c00d1
			public const int imgminusprice = 2131493073;
			
			// aapt resource value: 0x7f0c00e5
			public const int imgminussideorder = 2131493093;
			
			// aapt resource value: 0x7f0c00dc
			public const int imgplusmodifier = 2131493084;
			
			// aapt resource value: 0x7f0c00d3
			public const int imgplusprice = 2131493075;
			
			// aapt resource value: 0x7f0c00e7
			public const int imgplussideorder = 2131493095;
			
			// aapt resource value: 0x7f0c00c5
			public const int imgright = 2131493061;
			
			// aapt resource value: 0x7f0c017c
			public const int imgsave = 2131493244;
			
			// aapt resource value: 0x7f0c0182
			public const int imgstart1 = 2131493250;
			
			// aapt resource value: 0x7f0c0183
			public const int imgstart2 = 2131493251;
			
			// aapt resource value: 0x7f0c0184
			public const int imgstart3 = 2131493252;
			
			// aapt resource value: 0x7f0c0185
			public const int imgstart4 = 2131493253;
			
			// aapt resource value: 0x7f0c0186
			public const int imgstart5 = 2131493254;
			
			// aapt resource value: 0x7f0c00cb
			public const int imgvegnon = 2131493067;
			
			// aapt resource value: 0x7f0c00bb
			public const int imgwaiter = 2131493051;
			
			// aapt resource value: 0x7f0c0141
			public const int info = 2131493185;
			
			// aapt resource value: 0x7f0c0027
			public const int invisible = 2131492903;
			
			// aapt resource value: 0x7f0c0189
			public const int iphone = 2131493257;
			
			// aapt resource value: 0x7f0c015e
			public const int iradio = 2131493214;
			
			// aapt resource value: 0x7f0c0160
			public const int iradio1 = 2131493216;
			
			// aapt resource value: 0x7f0c0161
			public const int iradio2 = 2131493217;
			
			// aapt resource value: 0x7f0c0163
			public const int iradio3 = 2131493219;
			
			// aapt resource value: 0x7f0c00fe
			public const int iradiocard = 2131493118;
			
			// aapt resource value: 0x7f0c00ff
			public const int iradiocash = 2131493119;
			
			// aapt resource value: 0x7f0c0074
			public const int italic = 2131492980;
			
			// aapt resource value: 0x7f0c0000
			public const int item_touch_helper_previous_elevation = 2131492864;
			
			// aapt resource value: 0x7f0c00ef
			public const int itemtv = 2131493103;
			
			// aapt resource value: 0x7f0c011f
			public const int iveg = 2131493151;
			
			// aapt resource value: 0x7f0c00f0
			public const int l1 = 2131493104;
			
			// aapt resource value: 0x7f0c00b6
			public const int l2 = 2131493046;
			
			// aapt resource value: 0x7f0c01b4
			public const int l21 = 2131493300;
			
			// aapt resource value: 0x7f0c00bd
			public const int l3 = 2131493053;
			
			// aapt resource value: 0x7f0c00f5
			public const int l4 = 2131493109;
			
			// aapt resource value: 0x7f0c00f7
			public const int l5 = 2131493111;
			
			// aapt resource value: 0x7f0c015d
			public const int l6 = 2131493213;
			
			// aapt resource value: 0x7f0c00fb
			public const int l7 = 2131493115;
			
			// aapt resource value: 0x7f0c005a
			public const int labeled = 2131492954;
			
			// aapt resource value: 0x7f0c00aa
			public const int largeLabel = 2131493034;
			
			// aapt resource value: 0x7f0c00c1
			public const int lblcancel = 2131493057;
			
			// aapt resource value: 0x7f0c00ca
			public const int lblcategory = 2131493066;
			
			// aapt resource value: 0x7f0c0132
			public const int lblcity = 2131493170;
			
			// aapt resource value: 0x7f0c0133
			public const int lbldate = 2131493171;
			
			// aapt resource value: 0x7f0c00cc
			public const int lbldescription = 2131493068;
			
			// aapt resource value: 0x7f0c018b
			public const int lblemail = 2131493259;
			
			// aapt resource value: 0x7f0c016d
			public const int lblgross = 2131493229;
			
			// aapt resource value: 0x7f0c016e
			public const int lblgrosstotal = 2131493230;
			
			// aapt resource value: 0x7f0c01a2
			public const int lblhope = 2131493282;
			
			// aapt resource value: 0x7f0c0188
			public const int lblhotelname = 2131493256;
			
			// aapt resource value: 0x7f0c01a0
			public const int lblhotelname1 = 2131493280;
			
			// aapt resource value: 0x7f0c00c4
			public const int lblitemname = 2131493060;
			
			// aapt resource value: 0x7f0c00d8
			public const int lblmodifier = 2131493080;
			
			// aapt resource value: 0x7f0c0131
			public const int lblname = 2131493169;
			
			// aapt resource value: 0x7f0c012f
			public const int lblnodata = 2131493167;
			
			// aapt resource value: 0x7f0c0171
			public const int lblpaid = 2131493233;
			
			// aapt resource value: 0x7f0c0172
			public const int lblpaidtotal = 2131493234;
			
			// aapt resource value: 0x7f0c00fd
			public const int lblpaycash = 2131493117;
			
			// aapt resource value: 0x7f0c00f6
			public const int lblpayment = 2131493110;
			
			// aapt resource value: 0x7f0c0168
			public const int lblpayment1 = 2131493224;
			
			// aapt resource value: 0x7f0c0169
			public const int lblpayment2 = 2131493225;
			
			// aapt resource value: 0x7f0c019f
			public const int lblpayment3 = 2131493279;
			
			// aapt resource value: 0x7f0c0176
			public const int lblpersonname = 2131493238;
			
			// aapt resource value: 0x7f0c00cf
			public const int lblprice = 2131493071;
			
			// aapt resource value: 0x7f0c0173
			public const int lblremaining = 2131493235;
			
			// aapt resource value: 0x7f0c0174
			public const int lblremainingtotal = 2131493236;
			
			// aapt resource value: 0x7f0c00c0
			public const int lblsearch = 2131493056;
			
			// aapt resource value: 0x7f0c014a
			public const int lblsearchtext = 2131493194;
			
			// aapt resource value: 0x7f0c010f
			public const int lblselectcategory = 2131493135;
			
			// aapt resource value: 0x7f0c00e4
			public const int lblsideorder = 2131493092;
			
			// aapt resource value: 0x7f0c014d
			public const int lblsubtotal = 2131493197;
			
			// aapt resource value: 0x7f0c014e
			public const int lblsubtotalprice = 2131493198;
			
			// aapt resource value: 0x7f0c0156
			public const int lbltaxname = 2131493206;
			
			// aapt resource value: 0x7f0c0157
			public const int lbltaxprice = 2131493207;
			
			// aapt resource value: 0x7f0c018d
			public const int lbltext = 2131493261;
			
			// aapt resource value: 0x7f0c016f
			public const int lbltips = 2131493231;
			
			// aapt resource value: 0x7f0c0170
			public const int lbltips1 = 2131493232;
			
			// aapt resource value: 0x7f0c00fa
			public const int lbltipstotal = 2131493114;
			
			// aapt resource value: 0x7f0c00f9
			public const int lbltotal = 2131493113;
			
			// aapt resource value: 0x7f0c0152
			public const int lbltotalprice = 2131493202;
			
			// aapt resource value: 0x7f0c0179
			public const int lbtm = 2131493241;
			
			// aapt resource value: 0x7f0c0180
			public const int lbtm1 = 2131493248;
			
			// aapt resource value: 0x7f0c0100
			public const int lbutton = 2131493120;
			
			// aapt resource value: 0x7f0c017e
			public const int lbview = 2131493246;
			
			// aapt resource value: 0x7f0c0060
			public const int left = 2131492960;
			
			// aapt resource value: 0x7f0c0115
			public const int left_drawer = 2131493141;
			
			// aapt resource value: 0x7f0c0112
			public const int leftrelative = 2131493138;
			
			// aapt resource value: 0x7f0c01a6
			public const int lfeed = 2131493286;
			
			// aapt resource value: 0x7f0c0031
			public const int light = 2131492913;
			
			// aapt resource value: 0x7f0c016a
			public const int limg = 2131493226;
			
			// aapt resource value: 0x7f0c01a1
			public const int lin6 = 2131493281;
			
			// aapt resource value: 0x7f0c001c
			public const int line1 = 2131492892;
			
			// aapt resource value: 0x7f0c0120
			public const int linearLayout1 = 2131493152;
			
			// aapt resource value: 0x7f0c0122
			public const int linearLayout2 = 2131493154;
			
			// aapt resource value: 0x7f0c001d
			public const int line3 = 2131492893;
			
			// aapt resource value: 0x7f0c0110
			public const int linearlist = 2131493136;
			
			// aapt resource value: 0x7f0c01b7
			public const int linorder = 2131493303;
			
			// aapt resource value: 0x7f0c01b9
			public const int linordertext = 2131493305;
			
			// aapt resource value: 0x7f0c0032
			public const int listMode = 2131492914;
			
			// aapt resource value: 0x7f0c0197
			public const int listView1 = 2131493271;
			
			// aapt resource value: 0x7f0c007c
			public const int list_item = 2131492988;
			
			// aapt resource value: 0x7f0c00b5
			public const int lmainley = 2131493045;
			
			// aapt resource value: 0x7f0c00f1
			public const int lmt = 2131493105;
			
			// aapt resource value: 0x7f0c012c
			public const int ln = 2131493164;
			
			// aapt resource value: 0x7f0c012e
			public const int ln1 = 2131493166;
			
			// aapt resource value: 0x7f0c0193
			public const int ln1354 = 2131493267;
			
			// aapt resource value: 0x7f0c014f
			public const int ln2 = 2131493199;
			
			// aapt resource value: 0x7f0c0166
			public const int ln22 = 2131493222;
			
			// aapt resource value: 0x7f0c0151
			public const int ln23 = 2131493201;
			
			// aapt resource value: 0x7f0c014c
			public const int ln24 = 2131493196;
			
			// aapt resource value: 0x7f0c0165
			public const int lnbilldetails = 2131493221;
			
			// aapt resource value: 0x7f0c00c6
			public const int lndetail = 2131493062;
			
			// aapt resource value: 0x7f0c00c7
			public const int lndetail1 = 2131493063;
			
			// aapt resource value: 0x7f0c00c8
			public const int lnimage = 2131493064;
			
			// aapt resource value: 0x7f0c011c
			public const int lnimg = 2131493148;
			
			// aapt resource value: 0x7f0c011b
			public const int lnimgouter = 2131493147;
			
			// aapt resource value: 0x7f0c00e0
			public const int lninner = 2131493088;
			
			// aapt resource value: 0x7f0c017f
			public const int lnitems = 2131493247;
			
			// aapt resource value: 0x7f0c00c2
			public const int lnleftright = 2131493058;
			
			// aapt resource value: 0x7f0c010e
			public const int lnmain = 2131493134;
			
			// aapt resource value: 0x7f0c011a
			public const int lnmain1 = 2131493146;
			
			// aapt resource value: 0x7f0c00f4
			public const int lnmainlayout = 2131493108;
			
			// aapt resource value: 0x7f0c0119
			public const int lnmarmain = 2131493145;
			
			// aapt resource value: 0x7f0c0130
			public const int lnmarmain1 = 2131493168;
			
			// aapt resource value: 0x7f0c00d5
			public const int lnmodifier = 2131493077;
			
			// aapt resource value: 0x7f0c00d6
			public const int lnmodifier1 = 2131493078;
			
			// aapt resource value: 0x7f0c00cd
			public const int lnprice = 2131493069;
			
			// aapt resource value: 0x7f0c012b
			public const int lnscroll = 2131493163;
			
			// aapt resource value: 0x7f0c00bc
			public const int lnsearch = 2131493052;
			
			// aapt resource value: 0x7f0c00e1
			public const int lnsideorder = 2131493089;
			
			// aapt resource value: 0x7f0c00e2
			public const int lnsideorder1 = 2131493090;
			
			// aapt resource value: 0x7f0c01ac
			public const int lnskip = 2131493292;
			
			// aapt resource value: 0x7f0c01ae
			public const int lnstarted = 2131493294;
			
			// aapt resource value: 0x7f0c0125
			public const int lnviewsymp = 2131493157;
			
			// aapt resource value: 0x7f0c01a3
			public const int lprint = 2131493283;
			
			// aapt resource value: 0x7f0c0187
			public const int lsmeds = 2131493255;
			
			// aapt resource value: 0x7f0c0167
			public const int lvitems = 2131493223;
			
			// aapt resource value: 0x7f0c0127
			public const int lvmodifier1 = 2131493159;
			
			// aapt resource value: 0x7f0c012d
			public const int lvoderhistory = 2131493165;
			
			// aapt resource value: 0x7f0c0150
			public const int lvordertax = 2131493200;
			
			// aapt resource value: 0x7f0c016c
			public const int lvpersonwise = 2131493228;
			
			// aapt resource value: 0x7f0c00e9
			public const int lvsideorder = 2131493097;
			
			// aapt resource value: 0x7f0c011e
			public const int mainimg = 2131493150;
			
			// aapt resource value: 0x7f0c00f3
			public const int mainscroll = 2131493107;
			
			// aapt resource value: 0x7f0c01bb
			public const int masked = 2131493307;
			
			// aapt resource value: 0x7f0c013a
			public const int media_actions = 2131493178;
			
			// aapt resource value: 0x7f0c00a8
			public const int message = 2131493032;
			
			// aapt resource value: 0x7f0c0045
			public const int middle = 2131492933;
			
			// aapt resource value: 0x7f0c0065
			public const int mini = 2131492965;
			
			// aapt resource value: 0x7f0c0014
			public const int mtrl_child_content_container = 2131492884;
			
			// aapt resource value: 0x7f0c0015
			public const int mtrl_internal_children_alpha_tag = 2131492885;
			
			// aapt resource value: 0x7f0c003c
			public const int multiply = 2131492924;
			
			// aapt resource value: 0x7f0c00bf
			public const int name = 2131493055;
			
			// aapt resource value: 0x7f0c00af
			public const int navigation_header_container = 2131493039;
			
			// aapt resource value: 0x7f0c004f
			public const int never = 2131492943;
			
			// aapt resource value: 0x7f0c0024
			public const int node_header = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int node_items = 2131492901;
			
			// aapt resource value: 0x7f0c002b
			public const int none = 2131492907;
			
			// aapt resource value: 0x7f0c0033
			public const int normal = 2131492915;
			
			// aapt resource value: 0x7f0c0143
			public const int notification_background = 2131493187;
			
			// aapt resource value: 0x7f0c013d
			public const int notification_main_column = 2131493181;
			
			// aapt resource value: 0x7f0c013c
			public const int notification_main_column_container = 2131493180;
			
			// aapt resource value: 0x7f0c0107
			public const int number = 2131493127;
			
			// aapt resource value: 0x7f0c015a
			public const int o1 = 2131493210;
			
			// aapt resource value: 0x7f0c006c
			public const int outline = 2131492972;
			
			// aapt resource value: 0x7f0c01b3
			public const int pager = 2131493299;
			
			// aapt resource value: 0x7f0c0063
			public const int parallax = 2131492963;
			
			// aapt resource value: 0x7f0c0080
			public const int parentPanel = 2131492992;
			
			// aapt resource value: 0x7f0c000b
			public const int parent_matrix = 2131492875;
			
			// aapt resource value: 0x7f0c00ed
			public const int pg = 2131493101;
			
			// aapt resource value: 0x7f0c0064
			public const int pin = 2131492964;
			
			// aapt resource value: 0x7f0c0006
			public const int progress_circular = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int progress_horizontal = 2131492871;
			
			// aapt resource value: 0x7f0c0093
			public const int radio = 2131493011;
			
			// aapt resource value: 0x7f0c0128
			public const int radiosub = 2131493160;
			
			// aapt resource value: 0x7f0c01aa
			public const int relativeLayout1 = 2131493290;
			
			// aapt resource value: 0x7f0c0061
			public const int right = 2131492961;
			
			// aapt resource value: 0x7f0c0142
			public const int right_icon = 2131493186;
			
			// aapt resource value: 0x7f0c013e
			public const int right_side = 2131493182;
			
			// aapt resource value: 0x7f0c019b
			public const int rootlayout = 2131493275;
			
			// aapt resource value: 0x7f0c000c
			public const int save_image_matrix = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int save_non_transition_alpha = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int save_scale_type = 2131492878;
			
			// aapt resource value: 0x7f0c003d
			public const int screen = 2131492925;
			
			// aapt resource value: 0x7f0c00df
			public const int scrl = 2131493087;
			
			// aapt resource value: 0x7f0c0056
			public const int scroll = 2131492950;
			
			// aapt resource value: 0x7f0c0086
			public const int scrollIndicatorDown = 2131492998;
			
			// aapt resource value: 0x7f0c0082
			public const int scrollIndicatorUp = 2131492994;
			
			// aapt resource value: 0x7f0c0083
			public const int scrollView = 2131492995;
			
			// aapt resource value: 0x7f0c0069
			public const int scrollable = 2131492969;
			
			// aapt resource value: 0x7f0c009d
			public const int search_badge = 2131493021;
			
			// aapt resource value: 0x7f0c009c
			public const int search_bar = 2131493020;
			
			// aapt resource value: 0x7f0c009e
			public const int search_button = 2131493022;
			
			// aapt resource value: 0x7f0c00a3
			public const int search_close_btn = 2131493027;
			
			// aapt resource value: 0x7f0c009f
			public const int search_edit_frame = 2131493023;
			
			// aapt resource value: 0x7f0c00a5
			public const int search_go_btn = 2131493029;
			
			// aapt resource value: 0x7f0c00a0
			public const int search_mag_icon = 2131493024;
			
			// aapt resource value: 0x7f0c00a1
			public const int search_plate = 2131493025;
			
			// aapt resource value: 0x7f0c00a2
			public const int search_src_text = 2131493026;
			
			// aapt resource value: 0x7f0c00a6
			public const int search_voice_btn = 2131493030;
			
			// aapt resource value: 0x7f0c00a7
			public const int select_dialog_listview = 2131493031;
			
			// aapt resource value: 0x7f0c005b
			public const int selected = 2131492955;
			
			// aapt resource value: 0x7f0c008f
			public const int shortcut = 2131493007;
			
			// aapt resource value: 0x7f0c0037
			public const int showCustom = 2131492919;
			
			// aapt resource value: 0x7f0c0038
			public const int showHome = 2131492920;
			
			// aapt resource value: 0x7f0c0039
			public const int showTitle = 2131492921;
			
			// aapt resource value: 0x7f0c00a9
			public const int smallLabel = 2131493033;
			
			// aapt resource value: 0x7f0c0016
			public const int snackbar_action = 2131492886;
			
			// aapt resource value: 0x7f0c0017
			public const int snackbar_text = 2131492887;
			
			// aapt resource value: 0x7f0c0057
			public const int snap = 2131492951;
			
			// aapt resource value: 0x7f0c0058
			public const int snapMargins = 2131492952;
			
			// aapt resource value: 0x7f0c007f
			public const int spacer = 2131492991;
			
			// aapt resource value: 0x7f0c0008
			public const int split_action_bar = 2131492872;
			
			// aapt resource value: 0x7f0c003e
			public const int src_atop = 2131492926;
			
			// aapt resource value: 0x7f0c003f
			public const int src_in = 2131492927;
			
			// aapt resource value: 0x7f0c0040
			public const int src_over = 2131492928;
			
			// aapt resource value: 0x7f0c002d
			public const int standard = 2131492909;
			
			// aapt resource value: 0x7f0c0062
			public const int start = 2131492962;
			
			// aapt resource value: 0x7f0c0139
			public const int status_bar_latest_event_content = 2131493177;
			
			// aapt resource value: 0x7f0c0067
			public const int stretch = 2131492967;
			
			// aapt resource value: 0x7f0c0090
			public const int submenuarrow = 2131493008;
			
			// aapt resource value: 0x7f0c00a4
			public const int submit_area = 2131493028;
			
			// aapt resource value: 0x7f0c0194
			public const int surfaceView1 = 2131493268;
			
			// aapt resource value: 0x7f0c0195
			public const int swipeRefreshLayout = 2131493269;
			
			// aapt resource value: 0x7f0c0034
			public const int tabMode = 2131492916;
			
			// aapt resource value: 0x7f0c001e
			public const int tag_transition_group = 2131492894;
			
			// aapt resource value: 0x7f0c001f
			public const int tag_unhandled_key_event_manager = 2131492895;
			
			// aapt resource value: 0x7f0c0020
			public const int tag_unhandled_key_listeners = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public const int text = 2131492897;
			
			// aapt resource value: 0x7f0c0022
			public const int text2 = 2131492898;
			
			// aapt resource value: 0x7f0c0085
			public const int textSpacerNoButtons = 2131492997;
			
			// aapt resource value: 0x7f0c0084
			public const int textSpacerNoTitle = 2131492996;
			
			// aapt resource value: 0x7f0c0066
			public const int textStart = 2131492966;
			
			// aapt resource value: 0x7f0c00f2
			public const int textView1 = 2131493106;
			
			// aapt resource value: 0x7f0c0192
			public const int textView111 = 2131493266;
			
			// aapt resource value: 0x7f0c00b4
			public const int text_input_password_toggle = 2131493044;
			
			// aapt resource value: 0x7f0c0018
			public const int textinput_counter = 2131492888;
			
			// aapt resource value: 0x7f0c0019
			public const int textinput_error = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int textinput_helper_text = 2131492890;
			
			// aapt resource value: 0x7f0c013f
			public const int time = 2131493183;
			
			// aapt resource value: 0x7f0c0023
			public const int title = 2131492899;
			
			// aapt resource value: 0x7f0c008c
			public const int titleDividerNoCustom = 2131493004;
			
			// aapt resource value: 0x7f0c008a
			public const int title_template = 2131493002;
			
			// aapt resource value: 0x7f0c0113
			public const int toolbar = 2131493139;
			
			// aapt resource value: 0x7f0c0052
			public const int top = 2131492946;
			
			// aapt resource value: 0x7f0c0089
			public const int topPanel = 2131493001;
			
			// aapt resource value: 0x7f0c00ad
			public const int touch_outside = 2131493037;
			
			// aapt resource value: 0x7f0c000f
			public const int transition_current_scene = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int transition_layout_save = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int transition_position = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int transition_scene_layoutid_cache = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int transition_transform = 2131492883;
			
			// aapt resource value: 0x7f0c0026
			public const int tree_items = 2131492902;
			
			// aapt resource value: 0x7f0c01b1
			public const int treeview_listitem_wrapper_container = 2131493297;
			
			// aapt resource value: 0x7f0c01b0
			public const int treeview_listitem_wrapper_root = 2131493296;
			
			// aapt resource value: 0x7f0c01b2
			public const int treeview_listitem_wrapper_trace = 2131493298;
			
			// aapt resource value: 0x7f0c01b5
			public const int txtCity = 2131493301;
			
			// aapt resource value: 0x7f0c0147
			public const int txtcounter = 2131493191;
			
			// aapt resource value: 0x7f0c0123
			public const int txtdescription = 2131493155;
			
			// aapt resource value: 0x7f0c0181
			public const int txtemail = 2131493249;
			
			// aapt resource value: 0x7f0c01af
			public const int txtgetstarted = 2131493295;
			
			// aapt resource value: 0x7f0c0116
			public const int txtlog = 2131493142;
			
			// aapt resource value: 0x7f0c019c
			public const int txtmenutitle = 2131493276;
			
			// aapt resource value: 0x7f0c0126
			public const int txtmodifiername = 2131493158;
			
			// aapt resource value: 0x7f0c017d
			public const int txtname = 2131493245;
			
			// aapt resource value: 0x7f0c00eb
			public const int txtnoofitem = 2131493099;
			
			// aapt resource value: 0x7f0c0164
			public const int txtnote = 2131493220;
			
			// aapt resource value: 0x7f0c0159
			public const int txtopt = 2131493209;
			
			// aapt resource value: 0x7f0c018c
			public const int txtphonenumber = 2131493260;
			
			// aapt resource value: 0x7f0c0121
			public const int txtprice = 2131493153;
			
			// aapt resource value: 0x7f0c0148
			public const int txtrate = 2131493192;
			
			// aapt resource value: 0x7f0c0199
			public const int txtsettings = 2131493273;
			
			// aapt resource value: 0x7f0c0118
			public const int txtsettings1 = 2131493144;
			
			// aapt resource value: 0x7f0c0117
			public const int txtsettings5 = 2131493143;
			
			// aapt resource value: 0x7f0c0124
			public const int txtshortdesc = 2131493156;
			
			// aapt resource value: 0x7f0c019e
			public const int txtsideordername = 2131493278;
			
			// aapt resource value: 0x7f0c01ad
			public const int txtskip = 2131493293;
			
			// aapt resource value: 0x7f0c0129
			public const int txtsubname = 2131493161;
			
			// aapt resource value: 0x7f0c012a
			public const int txtsubprice = 2131493162;
			
			// aapt resource value: 0x7f0c01b6
			public const int txttable = 2131493302;
			
			// aapt resource value: 0x7f0c01ba
			public const int txttabletext = 2131493306;
			
			// aapt resource value: 0x7f0c00ec
			public const int txttotal = 2131493100;
			
			// aapt resource value: 0x7f0c010b
			public const int txttypename = 2131493131;
			
			// aapt resource value: 0x7f0c0191
			public const int txtuname = 2131493265;
			
			// aapt resource value: 0x7f0c0041
			public const int uniform = 2131492929;
			
			// aapt resource value: 0x7f0c005c
			public const int unlabeled = 2131492956;
			
			// aapt resource value: 0x7f0c0009
			public const int up = 2131492873;
			
			// aapt resource value: 0x7f0c003a
			public const int useLogo = 2131492922;
			
			// aapt resource value: 0x7f0c001b
			public const int view_offset_helper = 2131492891;
			
			// aapt resource value: 0x7f0c0028
			public const int visible = 2131492904;
			
			// aapt resource value: 0x7f0c002e
			public const int wide = 2131492910;
			
			// aapt resource value: 0x7f0c0050
			public const int withText = 2131492944;
			
			// aapt resource value: 0x7f0c0042
			public const int wrap_content = 2131492930;
			
			// aapt resource value: 0x7f0c01bc
			public const int BtnAddmodifier = 2131493308;
			
			// aapt resource value: 0x7f0c01bd
			public const int BtnAddsideorder = 2131493309;
			
			// aapt resource value: 0x7f0c01be
			public const int Btnfilter = 2131493310;
			
			// aapt resource value: 0x7f0c01bf
			public const int Btnpriceadd = 2131493311;
			
			// aapt resource value: 0x7f0c01c0
			public const int FLayoutSplitbillperdis = 2131493312;
			
			// aapt resource value: 0x7f0c01c1
			public const int FLayoutsplitperitem = 2131493313;
			
			// aapt resource value: 0x7f0c01c2
			public const int FLayoutsplitperson = 2131493314;
			
			// aapt resource value: 0x7f0c01c3
			public const int Igback = 2131493315;
			
			// aapt resource value: 0x7f0c01c4
			public const int Igsearch = 2131493316;
			
			// aapt resource value: 0x7f0c01c5
			public const int Imgleft = 2131493317;
			
			// aapt resource value: 0x7f0c01c6
			public const int Imgminusprice = 2131493318;
			
			// aapt resource value: 0x7f0c01c7
			public const int Imgplusprice = 2131493319;
			
			// aapt resource value: 0x7f0c01c8
			public const int Imgqrscannerll = 2131493320;
			
			// aapt resource value: 0x7f0c01c9
			public const int Imgright = 2131493321;
			
			// aapt resource value: 0x7f0c01ca
			public const int Imgsplitbillperdis = 2131493322;
			
			// aapt resource value: 0x7f0c01cb
			public const int Imgsplitbillperitem = 2131493323;
			
			// aapt resource value: 0x7f0c01cc
			public const int Imgtotalbill = 2131493324;
			
			// aapt resource value: 0x7f0c01cd
			public const int Imgtotalbillsplit = 2131493325;
			
			// aapt resource value: 0x7f0c01ce
			public const int Imgwaiter = 2131493326;
			
			// aapt resource value: 0x7f0c01cf
			public const int LLpaymentstatus = 2131493327;
			
			// aapt resource value: 0x7f0c01d0
			public const int LLsecret = 2131493328;
			
			// aapt resource value: 0x7f0c01d1
			public const int LLsecretyCode = 2131493329;
			
			// aapt resource value: 0x7f0c01d2
			public const int Lmainlay = 2131493330;
			
			// aapt resource value: 0x7f0c01d3
			public const int Loader = 2131493331;
			
			// aapt resource value: 0x7f0c01d4
			public const int btnBillingClosed = 2131493332;
			
			// aapt resource value: 0x7f0c01d5
			public const int btnback = 2131493333;
			
			// aapt resource value: 0x7f0c01d6
			public const int btncomfirm = 2131493334;
			
			// aapt resource value: 0x7f0c01d7
			public const int btnconfirm = 2131493335;
			
			// aapt resource value: 0x7f0c01d8
			public const int btnpayment = 2131493336;
			
			// aapt resource value: 0x7f0c01d9
			public const int btnsignup = 2131493337;
			
			// aapt resource value: 0x7f0c01da
			public const int cards_view_pager = 2131493338;
			
			// aapt resource value: 0x7f0c01db
			public const int catlist = 2131493339;
			
			// aapt resource value: 0x7f0c01dc
			public const int catname = 2131493340;
			
			// aapt resource value: 0x7f0c01dd
			public const int cbtc = 2131493341;
			
			// aapt resource value: 0x7f0c01de
			public const int ckbfoodtype = 2131493342;
			
			// aapt resource value: 0x7f0c01df
			public const int condition = 2131493343;
			
			// aapt resource value: 0x7f0c01e0
			public const int datetime = 2131493344;
			
			// aapt resource value: 0x7f0c01e1
			public const int drawer = 2131493345;
			
			// aapt resource value: 0x7f0c01e2
			public const int edtnote = 2131493346;
			
			// aapt resource value: 0x7f0c01e3
			public const int edtpasscode = 2131493347;
			
			// aapt resource value: 0x7f0c01e4
			public const int edtsearch = 2131493348;
			
			// aapt resource value: 0x7f0c01e5
			public const int edttips = 2131493349;
			
			// aapt resource value: 0x7f0c01e6
			public const int goback = 2131493350;
			
			// aapt resource value: 0x7f0c01e7
			public const int grvOrder = 2131493351;
			
			// aapt resource value: 0x7f0c01e8
			public const int header = 2131493352;
			
			// aapt resource value: 0x7f0c01e9
			public const int icard = 2131493353;
			
			// aapt resource value: 0x7f0c01ea
			public const int icash = 2131493354;
			
			// aapt resource value: 0x7f0c01eb
			public const int imageView11 = 2131493355;
			
			// aapt resource value: 0x7f0c01ec
			public const int imgbrand = 2131493356;
			
			// aapt resource value: 0x7f0c01ed
			public const int imgclsebox = 2131493357;
			
			// aapt resource value: 0x7f0c01ee
			public const int imgclsesplt = 2131493358;
			
			// aapt resource value: 0x7f0c01ef
			public const int imgfood = 2131493359;
			
			// aapt resource value: 0x7f0c01f0
			public const int imgfoodcart = 2131493360;
			
			// aapt resource value: 0x7f0c01f1
			public const int imgfoodicon = 2131493361;
			
			// aapt resource value: 0x7f0c01f2
			public const int imgheaderimg = 2131493362;
			
			// aapt resource value: 0x7f0c01f3
			public const int imgitem = 2131493363;
			
			// aapt resource value: 0x7f0c01f4
			public const int imgl = 2131493364;
			
			// aapt resource value: 0x7f0c01f5
			public const int imgmenu = 2131493365;
			
			// aapt resource value: 0x7f0c01f6
			public const int imgminus = 2131493366;
			
			// aapt resource value: 0x7f0c01f7
			public const int imgpayment = 2131493367;
			
			// aapt resource value: 0x7f0c01f8
			public const int imgpbackpayment = 2131493368;
			
			// aapt resource value: 0x7f0c01f9
			public const int imgplus = 2131493369;
			
			// aapt resource value: 0x7f0c01fa
			public const int imgproceedpaymentlogo = 2131493370;
			
			// aapt resource value: 0x7f0c01fb
			public const int imgrightmenutop = 2131493371;
			
			// aapt resource value: 0x7f0c01fc
			public const int imgsavesplt = 2131493372;
			
			// aapt resource value: 0x7f0c01fd
			public const int imgsearch = 2131493373;
			
			// aapt resource value: 0x7f0c01fe
			public const int imgtitlehome = 2131493374;
			
			// aapt resource value: 0x7f0c01ff
			public const int imgverify = 2131493375;
			
			// aapt resource value: 0x7f0c0200
			public const int imgverticalthird = 2131493376;
			
			// aapt resource value: 0x7f0c0201
			public const int itemtotal = 2131493377;
			
			// aapt resource value: 0x7f0c0202
			public const int iv_back = 2131493378;
			
			// aapt resource value: 0x7f0c0203
			public const int iv_restaurantlogo = 2131493379;
			
			// aapt resource value: 0x7f0c0204
			public const int layout_progressid = 2131493380;
			
			// aapt resource value: 0x7f0c0205
			public const int lblayout1total = 2131493381;
			
			// aapt resource value: 0x7f0c0206
			public const int lblordertotal = 2131493382;
			
			// aapt resource value: 0x7f0c0207
			public const int lblordertotal1 = 2131493383;
			
			// aapt resource value: 0x7f0c0208
			public const int lblsubtotal1 = 2131493384;
			
			// aapt resource value: 0x7f0c0209
			public const int lbltip = 2131493385;
			
			// aapt resource value: 0x7f0c020a
			public const int lbltotal1 = 2131493386;
			
			// aapt resource value: 0x7f0c020b
			public const int lblwelcomemsg = 2131493387;
			
			// aapt resource value: 0x7f0c020c
			public const int linearLayoutcart = 2131493388;
			
			// aapt resource value: 0x7f0c020d
			public const int listViewspltitems = 2131493389;
			
			// aapt resource value: 0x7f0c020e
			public const int listitem = 2131493390;
			
			// aapt resource value: 0x7f0c020f
			public const int listordertax = 2131493391;
			
			// aapt resource value: 0x7f0c0210
			public const int listsideorder = 2131493392;
			
			// aapt resource value: 0x7f0c0211
			public const int llprogress = 2131493393;
			
			// aapt resource value: 0x7f0c0212
			public const int lmainlay = 2131493394;
			
			// aapt resource value: 0x7f0c0213
			public const int lnaddpreference = 2131493395;
			
			// aapt resource value: 0x7f0c0214
			public const int lnbottom = 2131493396;
			
			// aapt resource value: 0x7f0c0215
			public const int lnface = 2131493397;
			
			// aapt resource value: 0x7f0c0216
			public const int lngetstarted = 2131493398;
			
			// aapt resource value: 0x7f0c0217
			public const int lnorder = 2131493399;
			
			// aapt resource value: 0x7f0c0218
			public const int loadr = 2131493400;
			
			// aapt resource value: 0x7f0c0219
			public const int lprice = 2131493401;
			
			// aapt resource value: 0x7f0c021a
			public const int lsfilter = 2131493402;
			
			// aapt resource value: 0x7f0c021b
			public const int lsideorderheader = 2131493403;
			
			// aapt resource value: 0x7f0c021c
			public const int lsideorderlayout = 2131493404;
			
			// aapt resource value: 0x7f0c021d
			public const int lsmenu = 2131493405;
			
			// aapt resource value: 0x7f0c021e
			public const int lstsubsupplement = 2131493406;
			
			// aapt resource value: 0x7f0c021f
			public const int lsupplimentorylayout = 2131493407;
			
			// aapt resource value: 0x7f0c0220
			public const int lsupplyheader = 2131493408;
			
			// aapt resource value: 0x7f0c0221
			public const int lsuppymain = 2131493409;
			
			// aapt resource value: 0x7f0c0222
			public const int mainheader = 2131493410;
			
			// aapt resource value: 0x7f0c0223
			public const int mainscrollview = 2131493411;
			
			// aapt resource value: 0x7f0c0224
			public const int navsearch = 2131493412;
			
			// aapt resource value: 0x7f0c0225
			public const int noofitem = 2131493413;
			
			// aapt resource value: 0x7f0c0226
			public const int overlay = 2131493414;
			
			// aapt resource value: 0x7f0c0227
			public const int paymentitems = 2131493415;
			
			// aapt resource value: 0x7f0c0228
			public const int paymentscreen2minus = 2131493416;
			
			// aapt resource value: 0x7f0c0229
			public const int paymentscreen2plus = 2131493417;
			
			// aapt resource value: 0x7f0c022a
			public const int paymentscreen3minus = 2131493418;
			
			// aapt resource value: 0x7f0c022b
			public const int paymentscreen3plus = 2131493419;
			
			// aapt resource value: 0x7f0c022c
			public const int pgmain = 2131493420;
			
			// aapt resource value: 0x7f0c022d
			public const int progressBarLayout = 2131493421;
			
			// aapt resource value: 0x7f0c022e
			public const int progressview = 2131493422;
			
			// aapt resource value: 0x7f0c022f
			public const int rbemail = 2131493423;
			
			// aapt resource value: 0x7f0c0230
			public const int rbphone = 2131493424;
			
			// aapt resource value: 0x7f0c0231
			public const int rbtncard = 2131493425;
			
			// aapt resource value: 0x7f0c0232
			public const int rbtncash = 2131493426;
			
			// aapt resource value: 0x7f0c0233
			public const int rdocard = 2131493427;
			
			// aapt resource value: 0x7f0c0234
			public const int rdocash = 2131493428;
			
			// aapt resource value: 0x7f0c0235
			public const int resendcode = 2131493429;
			
			// aapt resource value: 0x7f0c0236
			public const int rowCheckBox = 2131493430;
			
			// aapt resource value: 0x7f0c0237
			public const int searchbox = 2131493431;
			
			// aapt resource value: 0x7f0c0238
			public const int settings5 = 2131493432;
			
			// aapt resource value: 0x7f0c0239
			public const int str1 = 2131493433;
			
			// aapt resource value: 0x7f0c023a
			public const int str2 = 2131493434;
			
			// aapt resource value: 0x7f0c023b
			public const int str3 = 2131493435;
			
			// aapt resource value: 0x7f0c023c
			public const int str4 = 2131493436;
			
			// aapt resource value: 0x7f0c023d
			public const int str5 = 2131493437;
			
			// aapt resource value: 0x7f0c023e
			public const int tableLayout1 = 2131493438;
			
			// aapt resource value: 0x7f0c023f
			public const int total = 2131493439;
			
			// aapt resource value: 0x7f0c0240
			public const int treer = 2131493440;
			
			// aapt resource value: 0x7f0c0241
			public const int tvv = 2131493441;
			
			// aapt resource value: 0x7f0c0242
			public const int txtamount = 2131493442;
			
			// aapt resource value: 0x7f0c0243
			public const int txtbranchname = 2131493443;
			
			// aapt resource value: 0x7f0c0244
			public const int txtcancel = 2131493444;
			
			// aapt resource value: 0x7f0c0245
			public const int txtcategiory = 2131493445;
			
			// aapt resource value: 0x7f0c0246
			public const int txtclear = 2131493446;
			
			// aapt resource value: 0x7f0c0247
			public const int txtcode = 2131493447;
			
			// aapt resource value: 0x7f0c0248
			public const int txteditotp = 2131493448;
			
			// aapt resource value: 0x7f0c0249
			public const int txtfoodname = 2131493449;
			
			// aapt resource value: 0x7f0c024a
			public const int txtgrosstotal = 2131493450;
			
			// aapt resource value: 0x7f0c024b
			public const int txtitemname = 2131493451;
			
			// aapt resource value: 0x7f0c024c
			public const int txtitemprice = 2131493452;
			
			// aapt resource value: 0x7f0c024d
			public const int txtitemqty = 2131493453;
			
			// aapt resource value: 0x7f0c024e
			public const int txtnamemodifier = 2131493454;
			
			// aapt resource value: 0x7f0c024f
			public const int txtnameprice = 2131493455;
			
			// aapt resource value: 0x7f0c0250
			public const int txtnumber = 2131493456;
			
			// aapt resource value: 0x7f0c0251
			public const int txtperson = 2131493457;
			
			// aapt resource value: 0x7f0c0252
			public const int txtphone = 2131493458;
			
			// aapt resource value: 0x7f0c0253
			public const int txtqty1 = 2131493459;
			
			// aapt resource value: 0x7f0c0254
			public const int txtrestaurantname = 2131493460;
			
			// aapt resource value: 0x7f0c0255
			public const int txtresult = 2131493461;
			
			// aapt resource value: 0x7f0c0256
			public const int txtsearch = 2131493462;
			
			// aapt resource value: 0x7f0c0257
			public const int txtsecretcode = 2131493463;
			
			// aapt resource value: 0x7f0c0258
			public const int txtsidemenuprice = 2131493464;
			
			// aapt resource value: 0x7f0c0259
			public const int txtspecaillabelview = 2131493465;
			
			// aapt resource value: 0x7f0c025a
			public const int txtsubtotal = 2131493466;
			
			// aapt resource value: 0x7f0c025b
			public const int txtsubtotalprice = 2131493467;
			
			// aapt resource value: 0x7f0c025c
			public const int txtsupplemntname = 2131493468;
			
			// aapt resource value: 0x7f0c025d
			public const int txttablename = 2131493469;
			
			// aapt resource value: 0x7f0c025e
			public const int txttaxamount = 2131493470;
			
			// aapt resource value: 0x7f0c025f
			public const int txttaxname = 2131493471;
			
			// aapt resource value: 0x7f0c0260
			public const int txttreev = 2131493472;
			
			// aapt resource value: 0x7f0c0261
			public const int waiter = 2131493473;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityDefaultDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_config_activityShortDur = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int cancel_button_image_alpha = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int config_tooltipAnimTime = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int design_snackbar_text_max_lines = 2131296261;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090009
			public const int hide_password_duration = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int mtrl_btn_anim_delay_ms = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int mtrl_btn_anim_duration_ms = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int mtrl_chip_anim_duration = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int mtrl_tab_indicator_anim_duration_ms = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int show_password_duration = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int status_bar_notification_info_maxnum = 2131296271;
			
			// aapt resource value: 0x7f090008
			public const int design_tab_indicator_anim_duration_ms = 2131296264;
			
			// aapt resource value: 0x7f090007
			public const int bottom_sheet_slide_duration = 2131296263;
			
			// aapt resource value: 0x7f090006
			public const int app_bar_elevation_anim_duration = 2131296262;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f070000
			public const int mtrl_fast_out_linear_in = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int mtrl_fast_out_slow_in = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int mtrl_linear = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int mtrl_linear_out_slow_in = 2131165187;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
	}
}
#pragma warning restore 1591
