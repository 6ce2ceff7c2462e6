#pragma warning disable 1591

namespace LanmeMex {
    
    
    public partial class Resource {
        
        public class Layout {
            
            // aapt resource value: 0x7f040000
            public const int abc_action_bar_title_item = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int abc_action_bar_up_container = 2130968577;
            
            // aapt resource value: 0x7f040002
            public const int abc_action_menu_item_layout = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int abc_action_menu_layout = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int abc_action_mode_bar = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int abc_action_mode_close_item_material = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int abc_activity_chooser_view = 2130968582;
            
            // aapt resource value: 0x7f040007
            public const int abc_activity_chooser_view_list_item = 2130968583;
            
            // aapt resource value: 0x7f040008
            public const int abc_alert_dialog_button_bar_material = 2130968584;
            
            // aapt resource value: 0x7f040009
            public const int abc_alert_dialog_material = 2130968585;
            
            // aapt resource value: 0x7f04000a
            public const int abc_alert_dialog_title_material = 2130968586;
            
            // aapt resource value: 0x7f04000b
            public const int abc_cascading_menu_item_layout = 2130968587;
            
            // aapt resource value: 0x7f04000c
            public const int abc_dialog_title_material = 2130968588;
            
            // aapt resource value: 0x7f04000d
            public const int abc_expanded_menu_layout = 2130968589;
            
            // aapt resource value: 0x7f04000e
            public const int abc_list_menu_item_checkbox = 2130968590;
            
            // aapt resource value: 0x7f04000f
            public const int abc_list_menu_item_icon = 2130968591;
            
            // aapt resource value: 0x7f040010
            public const int abc_list_menu_item_layout = 2130968592;
            
            // aapt resource value: 0x7f040011
            public const int abc_list_menu_item_radio = 2130968593;
            
            // aapt resource value: 0x7f040012
            public const int abc_popup_menu_header_item_layout = 2130968594;
            
            // aapt resource value: 0x7f040013
            public const int abc_popup_menu_item_layout = 2130968595;
            
            // aapt resource value: 0x7f040014
            public const int abc_screen_content_include = 2130968596;
            
            // aapt resource value: 0x7f040015
            public const int abc_screen_simple = 2130968597;
            
            // aapt resource value: 0x7f040016
            public const int abc_screen_simple_overlay_action_mode = 2130968598;
            
            // aapt resource value: 0x7f040017
            public const int abc_screen_toolbar = 2130968599;
            
            // aapt resource value: 0x7f040018
            public const int abc_search_dropdown_item_icons_2line = 2130968600;
            
            // aapt resource value: 0x7f040019
            public const int abc_search_view = 2130968601;
            
            // aapt resource value: 0x7f04001a
            public const int abc_select_dialog_material = 2130968602;
            
            // aapt resource value: 0x7f04001b
            public const int abc_tooltip = 2130968603;
            
            // aapt resource value: 0x7f04001c
            public const int design_bottom_navigation_item = 2130968604;
            
            // aapt resource value: 0x7f04001d
            public const int design_bottom_sheet_dialog = 2130968605;
            
            // aapt resource value: 0x7f04001e
            public const int design_layout_snackbar = 2130968606;
            
            // aapt resource value: 0x7f04001f
            public const int design_layout_snackbar_include = 2130968607;
            
            // aapt resource value: 0x7f040020
            public const int design_layout_tab_icon = 2130968608;
            
            // aapt resource value: 0x7f040021
            public const int design_layout_tab_text = 2130968609;
            
            // aapt resource value: 0x7f040022
            public const int design_menu_item_action_area = 2130968610;
            
            // aapt resource value: 0x7f040023
            public const int design_navigation_item = 2130968611;
            
            // aapt resource value: 0x7f040024
            public const int design_navigation_item_header = 2130968612;
            
            // aapt resource value: 0x7f040025
            public const int design_navigation_item_separator = 2130968613;
            
            // aapt resource value: 0x7f040026
            public const int design_navigation_item_subheader = 2130968614;
            
            // aapt resource value: 0x7f040027
            public const int design_navigation_menu = 2130968615;
            
            // aapt resource value: 0x7f040028
            public const int design_navigation_menu_item = 2130968616;
            
            // aapt resource value: 0x7f040029
            public const int design_text_input_password_icon = 2130968617;
            
            // aapt resource value: 0x7f04002a
            public const int ItemDetails = 2130968618;
            
            // aapt resource value: 0x7f04002b
            public const int itemview = 2130968619;
            
            // aapt resource value: 0x7f04002c
            public const int ItemwiseBill = 2130968620;
            
            // aapt resource value: 0x7f04002d
            public const int Itemwisepayment = 2130968621;
            
            // aapt resource value: 0x7f04002e
            public const int Login = 2130968622;
            
            // aapt resource value: 0x7f04002f
            public const int Main = 2130968623;
            
            // aapt resource value: 0x7f040030
            public const int MainMenu = 2130968624;
            
            // aapt resource value: 0x7f040031
            public const int MainMenuSubcategorytemplate = 2130968625;
            
            // aapt resource value: 0x7f040032
            public const int MainMenutemplate = 2130968626;
            
            // aapt resource value: 0x7f040033
            public const int MenutypeTemplate = 2130968627;
            
            // aapt resource value: 0x7f040034
            public const int Modifiermaintemplate = 2130968628;
            
            // aapt resource value: 0x7f040035
            public const int modifiersubTemplate = 2130968629;
            
            // aapt resource value: 0x7f040036
            public const int mtrl_layout_snackbar = 2130968630;
            
            // aapt resource value: 0x7f040037
            public const int mtrl_layout_snackbar_include = 2130968631;
            
            // aapt resource value: 0x7f040038
            public const int NewOrderHistory = 2130968632;
            
            // aapt resource value: 0x7f040039
            public const int Neworderhistorytemplate = 2130968633;
            
            // aapt resource value: 0x7f04003a
            public const int notification_action = 2130968634;
            
            // aapt resource value: 0x7f04003b
            public const int notification_action_tombstone = 2130968635;
            
            // aapt resource value: 0x7f04003c
            public const int notification_media_action = 2130968636;
            
            // aapt resource value: 0x7f04003d
            public const int notification_media_cancel_action = 2130968637;
            
            // aapt resource value: 0x7f04003e
            public const int notification_template_big_media = 2130968638;
            
            // aapt resource value: 0x7f04003f
            public const int notification_template_big_media_custom = 2130968639;
            
            // aapt resource value: 0x7f040040
            public const int notification_template_big_media_narrow = 2130968640;
            
            // aapt resource value: 0x7f040041
            public const int notification_template_big_media_narrow_custom = 2130968641;
            
            // aapt resource value: 0x7f040042
            public const int notification_template_custom_big = 2130968642;
            
            // aapt resource value: 0x7f040043
            public const int notification_template_icon_group = 2130968643;
            
            // aapt resource value: 0x7f040044
            public const int notification_template_lines_media = 2130968644;
            
            // aapt resource value: 0x7f040045
            public const int notification_template_media = 2130968645;
            
            // aapt resource value: 0x7f040046
            public const int notification_template_media_custom = 2130968646;
            
            // aapt resource value: 0x7f040047
            public const int notification_template_part_chronometer = 2130968647;
            
            // aapt resource value: 0x7f040048
            public const int notification_template_part_time = 2130968648;
            
            // aapt resource value: 0x7f040049
            public const int OderhistoryTemplate = 2130968649;
            
            // aapt resource value: 0x7f04004a
            public const int OrderHistory = 2130968650;
            
            // aapt resource value: 0x7f04004b
            public const int OrderHistoryDetail = 2130968651;
            
            // aapt resource value: 0x7f04004c
            public const int OrderTaxtemplate = 2130968652;
            
            // aapt resource value: 0x7f04004d
            public const int OTPscreen = 2130968653;
            
            // aapt resource value: 0x7f04004e
            public const int Payment = 2130968654;
            
            // aapt resource value: 0x7f04004f
            public const int PaymentQtyTemplate = 2130968655;
            
            // aapt resource value: 0x7f040050
            public const int paymentsuccess = 2130968656;
            
            // aapt resource value: 0x7f040051
            public const int PersonwiseBill = 2130968657;
            
            // aapt resource value: 0x7f040052
            public const int personwisepayment = 2130968658;
            
            // aapt resource value: 0x7f040053
            public const int personwisepaymenttemplate = 2130968659;
            
            // aapt resource value: 0x7f040054
            public const int popadditem = 2130968660;
            
            // aapt resource value: 0x7f040055
            public const int popemail = 2130968661;
            
            // aapt resource value: 0x7f040056
            public const int popfeedback = 2130968662;
            
            // aapt resource value: 0x7f040057
            public const int Popfilter = 2130968663;
            
            // aapt resource value: 0x7f040058
            public const int popnoreceipt = 2130968664;
            
            // aapt resource value: 0x7f040059
            public const int Poppreference = 2130968665;
            
            // aapt resource value: 0x7f04005a
            public const int Popsideorder = 2130968666;
            
            // aapt resource value: 0x7f04005b
            public const int poptips = 2130968667;
            
            // aapt resource value: 0x7f04005c
            public const int ProceedPayment = 2130968668;
            
            // aapt resource value: 0x7f04005d
            public const int QRscan = 2130968669;
            
            // aapt resource value: 0x7f04005e
            public const int Refresh = 2130968670;
            
            // aapt resource value: 0x7f04005f
            public const int Sample = 2130968671;
            
            // aapt resource value: 0x7f040060
            public const int Searchpage = 2130968672;
            
            // aapt resource value: 0x7f040061
            public const int select_dialog_item_material = 2130968673;
            
            // aapt resource value: 0x7f040062
            public const int select_dialog_multichoice_material = 2130968674;
            
            // aapt resource value: 0x7f040063
            public const int select_dialog_singlechoice_material = 2130968675;
            
            // aapt resource value: 0x7f040064
            public const int sidebar = 2130968676;
            
            // aapt resource value: 0x7f040065
            public const int SideorderTemplate = 2130968677;
            
            // aapt resource value: 0x7f040066
            public const int spliitemlist = 2130968678;
            
            // aapt resource value: 0x7f040067
            public const int Successpage = 2130968679;
            
            // aapt resource value: 0x7f040068
            public const int support_simple_spinner_dropdown_item = 2130968680;
            
            // aapt resource value: 0x7f040069
            public const int t = 2130968681;
            
            // aapt resource value: 0x7f04006a
            public const int treeview_listitem_wrapper = 2130968682;
            
            // aapt resource value: 0x7f04006b
            public const int Tutorial = 2130968683;
            
            // aapt resource value: 0x7f04006c
            public const int Welcome = 2130968684;
            
            // aapt resource value: 0x7f04006d
            public const int Filter = 2130968685;
            
            // aapt resource value: 0x7f04006e
            public const int QRscanresult = 2130968686;
            
            // aapt resource value: 0x7f04006f
            public const int Tutorialimage = 2130968687;
            
            // aapt resource value: 0x7f040070
            public const int addtip = 2130968688;
            
            // aapt resource value: 0x7f040071
            public const int adpORDERHISTORY = 2130968689;
            
            // aapt resource value: 0x7f040072
            public const int adpORDERHISTORYfinal = 2130968690;
            
            // aapt resource value: 0x7f040073
            public const int adpfilterfoodtype = 2130968691;
            
            // aapt resource value: 0x7f040074
            public const int adpmainmenusubcategory = 2130968692;
            
            // aapt resource value: 0x7f040075
            public const int adpmenuhome = 2130968693;
            
            // aapt resource value: 0x7f040076
            public const int adpmodifier = 2130968694;
            
            // aapt resource value: 0x7f040077
            public const int adpmodifiersub = 2130968695;
            
            // aapt resource value: 0x7f040078
            public const int custommenu = 2130968696;
            
            // aapt resource value: 0x7f040079
            public const int emailpopup = 2130968697;
            
            // aapt resource value: 0x7f04007a
            public const int feedbackpopup = 2130968698;
            
            // aapt resource value: 0x7f04007b
            public const int filtersplititems = 2130968699;
            
            // aapt resource value: 0x7f04007c
            public const int itemDetails = 2130968700;
            
            // aapt resource value: 0x7f04007d
            public const int linearordertax = 2130968701;
            
            // aapt resource value: 0x7f04007e
            public const int linearpaymentitem = 2130968702;
            
            // aapt resource value: 0x7f04007f
            public const int linearpersonpayemnt = 2130968703;
            
            // aapt resource value: 0x7f040080
            public const int linearsideorder = 2130968704;
            
            // aapt resource value: 0x7f040081
            public const int linearsplititems = 2130968705;
            
            // aapt resource value: 0x7f040082
            public const int listoptionsdialog = 2130968706;
            
            // aapt resource value: 0x7f040083
            public const int mainmenu = 2130968707;
            
            // aapt resource value: 0x7f040084
            public const int orderhistory = 2130968708;
            
            // aapt resource value: 0x7f040085
            public const int orderhistorydetail = 2130968709;
            
            // aapt resource value: 0x7f040086
            public const int popuppreference = 2130968710;
            
            // aapt resource value: 0x7f040087
            public const int success_page = 2130968711;
            
            // aapt resource value: 0x7f040088
            public const int tips = 2130968712;
            
            // aapt resource value: 0x7f040089
            public const int tipspopup = 2130968713;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class Mipmap {
            
            // aapt resource value: 0x7f030000
            public const int ic_launcher = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int ic_launcher_foreground = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int ic_launcher_round = 2130903042;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f080049
            public const int ApplicationName = 2131230793;
            
            // aapt resource value: 0x7f080048
            public const int Hello = 2131230792;
            
            // aapt resource value: 0x7f080012
            public const int abc_action_bar_home_description = 2131230738;
            
            // aapt resource value: 0x7f080013
            public const int abc_action_bar_up_description = 2131230739;
            
            // aapt resource value: 0x7f080014
            public const int abc_action_menu_overflow_description = 2131230740;
            
            // aapt resource value: 0x7f080015
            public const int abc_action_mode_done = 2131230741;
            
            // aapt resource value: 0x7f080016
            public const int abc_activity_chooser_view_see_all = 2131230742;
            
            // aapt resource value: 0x7f080017
            public const int abc_activitychooserview_choose_application = 2131230743;
            
            // aapt resource value: 0x7f080018
            public const int abc_capital_off = 2131230744;
            
            // aapt resource value: 0x7f080019
            public const int abc_capital_on = 2131230745;
            
            // aapt resource value: 0x7f08002e
            public const int abc_font_family_body_1_material = 2131230766;
            
            // aapt resource value: 0x7f08002f
            public const int abc_font_family_body_2_material = 2131230767;
            
            // aapt resource value: 0x7f080030
            public const int abc_font_family_button_material = 2131230768;
            
            // aapt resource value: 0x7f080031
            public const int abc_font_family_caption_material = 2131230769;
            
            // aapt resource value: 0x7f080032
            public const int abc_font_family_display_1_material = 2131230770;
            
            // aapt resource value: 0x7f080033
            public const int abc_font_family_display_2_material = 2131230771;
            
            // aapt resource value: 0x7f080034
            public const int abc_font_family_display_3_material = 2131230772;
            
            // aapt resource value: 0x7f080035
            public const int abc_font_family_display_4_material = 2131230773;
            
            // aapt resource value: 0x7f080036
            public const int abc_font_family_headline_material = 2131230774;
            
            // aapt resource value: 0x7f080037
            public const int abc_font_family_menu_material = 2131230775;
            
            // aapt resource value: 0x7f080038
            public const int abc_font_family_subhead_material = 2131230776;
            
            // aapt resource value: 0x7f080039
            public const int abc_font_family_title_material = 2131230777;
            
            // aapt resource value: 0x7f08001a
            public const int abc_menu_alt_shortcut_label = 2131230746;
            
            // aapt resource value: 0x7f08001b
            public const int abc_menu_ctrl_shortcut_label = 2131230747;
            
            // aapt resource value: 0x7f08001c
            public const int abc_menu_delete_shortcut_label = 2131230748;
            
            // aapt resource value: 0x7f08001d
            public const int abc_menu_enter_shortcut_label = 2131230749;
            
            // aapt resource value: 0x7f08001e
            public const int abc_menu_function_shortcut_label = 2131230750;
            
            // aapt resource value: 0x7f08001f
            public const int abc_menu_meta_shortcut_label = 2131230751;
            
            // aapt resource value: 0x7f080020
            public const int abc_menu_shift_shortcut_label = 2131230752;
            
            // aapt resource value: 0x7f080021
            public const int abc_menu_space_shortcut_label = 2131230753;
            
            // aapt resource value: 0x7f080022
            public const int abc_menu_sym_shortcut_label = 2131230754;
            
            // aapt resource value: 0x7f080023
            public const int abc_prepend_shortcut_label = 2131230755;
            
            // aapt resource value: 0x7f080024
            public const int abc_search_hint = 2131230756;
            
            // aapt resource value: 0x7f080025
            public const int abc_searchview_description_clear = 2131230757;
            
            // aapt resource value: 0x7f080026
            public const int abc_searchview_description_query = 2131230758;
            
            // aapt resource value: 0x7f080027
            public const int abc_searchview_description_search = 2131230759;
            
            // aapt resource value: 0x7f080028
            public const int abc_searchview_description_submit = 2131230760;
            
            // aapt resource value: 0x7f080029
            public const int abc_searchview_description_voice = 2131230761;
            
            // aapt resource value: 0x7f08002a
            public const int abc_shareactionprovider_share_with = 2131230762;
            
            // aapt resource value: 0x7f08002b
            public const int abc_shareactionprovider_share_with_application = 2131230763;
            
            // aapt resource value: 0x7f08002c
            public const int abc_toolbar_collapse_description = 2131230764;
            
            // aapt resource value: 0x7f080000
            public const int app_name = 2131230720;
            
            // aapt resource value: 0x7f08003a
            public const int appbar_scrolling_view_behavior = 2131230778;
            
            // aapt resource value: 0x7f08003b
            public const int bottom_sheet_behavior = 2131230779;
            
            // aapt resource value: 0x7f08003c
            public const int character_counter_content_description = 2131230780;
            
            // aapt resource value: 0x7f08003d
            public const int character_counter_pattern = 2131230781;
            
            // aapt resource value: 0x7f080002
            public const int common_google_play_services_enable_button = 2131230722;
            
            // aapt resource value: 0x7f080003
            public const int common_google_play_services_enable_text = 2131230723;
            
            // aapt resource value: 0x7f080004
            public const int common_google_play_services_enable_title = 2131230724;
            
            // aapt resource value: 0x7f080005
            public const int common_google_play_services_install_button = 2131230725;
            
            // aapt resource value: 0x7f080006
            public const int common_google_play_services_install_text = 2131230726;
            
            // aapt resource value: 0x7f080007
            public const int common_google_play_services_install_title = 2131230727;
            
            // aapt resource value: 0x7f080008
            public const int common_google_play_services_notification_ticker = 2131230728;
            
            // aapt resource value: 0x7f080001
            public const int common_google_play_services_unknown_issue = 2131230721;
            
            // aapt resource value: 0x7f080009
            public const int common_google_play_services_unsupported_text = 2131230729;
            
            // aapt resource value: 0x7f08000a
            public const int common_google_play_services_update_button = 2131230730;
            
            // aapt resource value: 0x7f08000b
            public const int common_google_play_services_update_text = 2131230731;
            
            // aapt resource value: 0x7f08000c
            public const int common_google_play_services_update_title = 2131230732;
            
            // aapt resource value: 0x7f08000d
            public const int common_google_play_services_updating_text = 2131230733;
            
            // aapt resource value: 0x7f08000e
            public const int common_google_play_services_wear_update_text = 2131230734;
            
            // aapt resource value: 0x7f08000f
            public const int common_open_on_phone = 2131230735;
            
            // aapt resource value: 0x7f080010
            public const int common_signin_button_text = 2131230736;
            
            // aapt resource value: 0x7f080011
            public const int common_signin_button_text_long = 2131230737;
            
            // aapt resource value: 0x7f08003e
            public const int fab_transformation_scrim_behavior = 2131230782;
            
            // aapt resource value: 0x7f08003f
            public const int fab_transformation_sheet_behavior = 2131230783;
            
            // aapt resource value: 0x7f080040
            public const int hide_bottom_view_on_scroll_behavior = 2131230784;
            
            // aapt resource value: 0x7f080041
            public const int mtrl_chip_close_icon_content_description = 2131230785;
            
            // aapt resource value: 0x7f080042
            public const int password_toggle_content_description = 2131230786;
            
            // aapt resource value: 0x7f080043
            public const int path_password_eye = 2131230787;
            
            // aapt resource value: 0x7f080044
            public const int path_password_eye_mask_strike_through = 2131230788;
            
            // aapt resource value: 0x7f080045
            public const int path_password_eye_mask_visible = 2131230789;
            
            // aapt resource value: 0x7f080046
            public const int path_password_strike_through = 2131230790;
            
            // aapt resource value: 0x7f08002d
            public const int search_menu_title = 2131230765;
            
            // aapt resource value: 0x7f080047
            public const int status_bar_notification_info_overflow = 2131230791;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
