#pragma warning disable 1591

namespace LanmeMex {
	
	
	/// <summary>
	///  ЗНАЧЕНИЕ РЕСУРСОВ
	///  </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::Xamarin.TreeView.Resource.Attribute.alpha = global::LanmeMex.Resource.Attribute.alpha;
			global::Xamarin.TreeView.Resource.Attribute.coordinatorLayoutStyle = global::LanmeMex.Resource.Attribute.coordinatorLayoutStyle;
			global::Xamarin.TreeView.Resource.Attribute.fastScrollEnabled = global::LanmeMex.Resource.Attribute.fastScrollEnabled;
			global::Xamarin.TreeView.Resource.Attribute.fastScrollHorizontalThumbDrawable = global::LanmeMex.Resource.Attribute.fastScrollHorizontalThumbDrawable;
			global::Xamarin.TreeView.Resource.Attribute.fastScrollHorizontalTrackDrawable = global::LanmeMex.Resource.Attribute.fastScrollHorizontalTrackDrawable;
			global::Xamarin.TreeView.Resource.Attribute.fastScrollVerticalThumbDrawable = global::LanmeMex.Resource.Attribute.fastScrollVerticalThumbDrawable;
			global::Xamarin.TreeView.Resource.Attribute.fastScrollVerticalTrackDrawable = global::LanmeMex.Resource.Attribute.fastScrollVerticalTrackDrawable;
			global::Xamarin.TreeView.Resource.Attribute.font = global::LanmeMex.Resource.Attribute.font;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderAuthority = global::LanmeMex.Resource.Attribute.fontProviderAuthority;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderCerts = global::LanmeMex.Resource.Attribute.fontProviderCerts;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderFetchStrategy = global::LanmeMex.Resource.Attribute.fontProviderFetchStrategy;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderFetchTimeout = global::LanmeMex.Resource.Attribute.fontProviderFetchTimeout;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderPackage = global::LanmeMex.Resource.Attribute.fontProviderPackage;
			global::Xamarin.TreeView.Resource.Attribute.fontProviderQuery = global::LanmeMex.Resource.Attribute.fontProviderQuery;
			global::Xamarin.TreeView.Resource.Attribute.fontStyle = global::LanmeMex.Resource.Attribute.fontStyle;
			global::Xamarin.TreeView.Resource.Attribute.fontVariationSettings = global::LanmeMex.Resource.Attribute.fontVariationSettings;
			global::Xamarin.TreeView.Resource.Attribute.fontWeight = global::LanmeMex.Resource.Attribute.fontWeight;
			global::Xamarin.TreeView.Resource.Attribute.head_margin = global::LanmeMex.Resource.Attribute.head_margin;
			global::Xamarin.TreeView.Resource.Attribute.keylines = global::LanmeMex.Resource.Attribute.keylines;
			global::Xamarin.TreeView.Resource.Attribute.layoutManager = global::LanmeMex.Resource.Attribute.layoutManager;
			global::Xamarin.TreeView.Resource.Attribute.layout_anchor = global::LanmeMex.Resource.Attribute.layout_anchor;
			global::Xamarin.TreeView.Resource.Attribute.layout_anchorGravity = global::LanmeMex.Resource.Attribute.layout_anchorGravity;
			global::Xamarin.TreeView.Resource.Attribute.layout_behavior = global::LanmeMex.Resource.Attribute.layout_behavior;
			global::Xamarin.TreeView.Resource.Attribute.layout_dodgeInsetEdges = global::LanmeMex.Resource.Attribute.layout_dodgeInsetEdges;
			global::Xamarin.TreeView.Resource.Attribute.layout_insetEdge = global::LanmeMex.Resource.Attribute.layout_insetEdge;
			global::Xamarin.TreeView.Resource.Attribute.layout_keyline = global::LanmeMex.Resource.Attribute.layout_keyline;
			global::Xamarin.TreeView.Resource.Attribute.maxLevel = global::LanmeMex.Resource.Attribute.maxLevel;
			global::Xamarin.TreeView.Resource.Attribute.node_margin = global::LanmeMex.Resource.Attribute.node_margin;
			global::Xamarin.TreeView.Resource.Attribute.reverseLayout = global::LanmeMex.Resource.Attribute.reverseLayout;
			global::Xamarin.TreeView.Resource.Attribute.spanCount = global::LanmeMex.Resource.Attribute.spanCount;
			global::Xamarin.TreeView.Resource.Attribute.stackFromEnd = global::LanmeMex.Resource.Attribute.stackFromEnd;
			global::Xamarin.TreeView.Resource.Attribute.statusBarBackground = global::LanmeMex.Resource.Attribute.statusBarBackground;
			global::Xamarin.TreeView.Resource.Attribute.trace_color = global::LanmeMex.Resource.Attribute.trace_color;
			global::Xamarin.TreeView.Resource.Attribute.trace_margin = global::LanmeMex.Resource.Attribute.trace_margin;
			global::Xamarin.TreeView.Resource.Attribute.trace_visibility = global::LanmeMex.Resource.Attribute.trace_visibility;
			global::Xamarin.TreeView.Resource.Attribute.trace_width = global::LanmeMex.Resource.Attribute.trace_width;
			global::Xamarin.TreeView.Resource.Attribute.ttcIndex = global::LanmeMex.Resource.Attribute.ttcIndex;
			global::Xamarin.TreeView.Resource.Color.notification_action_color_filter = global::LanmeMex.Resource.Color.notification_action_color_filter;
			global::Xamarin.TreeView.Resource.Color.notification_icon_bg_color = global::LanmeMex.Resource.Color.notification_icon_bg_color;
			global::Xamarin.TreeView.Resource.Color.ripple_material_light = global::LanmeMex.Resource.Color.ripple_material_light;
			global::Xamarin.TreeView.Resource.Color.secondary_text_default_material_light = global::LanmeMex.Resource.Color.secondary_text_default_material_light;
			global::Xamarin.TreeView.Resource.Dimension.compat_button_inset_horizontal_material = global::LanmeMex.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Xamarin.TreeView.Resource.Dimension.compat_button_inset_vertical_material = global::LanmeMex.Resource.Dimension.compat_button_inset_vertical_material;
			global::Xamarin.TreeView.Resource.Dimension.compat_button_padding_horizontal_material = global::LanmeMex.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Xamarin.TreeView.Resource.Dimension.compat_button_padding_vertical_material = global::LanmeMex.Resource.Dimension.compat_button_padding_vertical_material;
			global::Xamarin.TreeView.Resource.Dimension.compat_control_corner_material = global::LanmeMex.Resource.Dimension.compat_control_corner_material;
			global::Xamarin.TreeView.Resource.Dimension.compat_notification_large_icon_max_height = global::LanmeMex.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Xamarin.TreeView.Resource.Dimension.compat_notification_large_icon_max_width = global::LanmeMex.Resource.Dimension.compat_notification_large_icon_max_width;
			global::Xamarin.TreeView.Resource.Dimension.fastscroll_default_thickness = global::LanmeMex.Resource.Dimension.fastscroll_default_thickness;
			global::Xamarin.TreeView.Resource.Dimension.fastscroll_margin = global::LanmeMex.Resource.Dimension.fastscroll_margin;
			global::Xamarin.TreeView.Resource.Dimension.fastscroll_minimum_range = global::LanmeMex.Resource.Dimension.fastscroll_minimum_range;
			global::Xamarin.TreeView.Resource.Dimension.item_touch_helper_max_drag_scroll_per_frame = global::LanmeMex.Resource.Dimension.item_touch_helper_max_drag_scroll_per_frame;
			global::Xamarin.TreeView.Resource.Dimension.item_touch_helper_swipe_escape_max_velocity = global::LanmeMex.Resource.Dimension.item_touch_helper_swipe_escape_max_velocity;
			global::Xamarin.TreeView.Resource.Dimension.item_touch_helper_swipe_escape_velocity = global::LanmeMex.Resource.Dimension.item_touch_helper_swipe_escape_velocity;
			global::Xamarin.TreeView.Resource.Dimension.notification_action_icon_size = global::LanmeMex.Resource.Dimension.notification_action_icon_size;
			global::Xamarin.TreeView.Resource.Dimension.notification_action_text_size = global::LanmeMex.Resource.Dimension.notification_action_text_size;
			global::Xamarin.TreeView.Resource.Dimension.notification_big_circle_margin = global::LanmeMex.Resource.Dimension.notification_big_circle_margin;
			global::Xamarin.TreeView.Resource.Dimension.notification_content_margin_start = global::LanmeMex.Resource.Dimension.notification_content_margin_start;
			global::Xamarin.TreeView.Resource.Dimension.notification_large_icon_height = global::LanmeMex.Resource.Dimension.notification_large_icon_height;
			global::Xamarin.TreeView.Resource.Dimension.notification_large_icon_width = global::LanmeMex.Resource.Dimension.notification_large_icon_width;
			global::Xamarin.TreeView.Resource.Dimension.notification_main_column_padding_top = global::LanmeMex.Resource.Dimension.notification_main_column_padding_top;
			global::Xamarin.TreeView.Resource.Dimension.notification_media_narrow_margin = global::LanmeMex.Resource.Dimension.notification_media_narrow_margin;
			global::Xamarin.TreeView.Resource.Dimension.notification_right_icon_size = global::LanmeMex.Resource.Dimension.notification_right_icon_size;
			global::Xamarin.TreeView.Resource.Dimension.notification_right_side_padding_top = global::LanmeMex.Resource.Dimension.notification_right_side_padding_top;
			global::Xamarin.TreeView.Resource.Dimension.notification_small_icon_background_padding = global::LanmeMex.Resource.Dimension.notification_small_icon_background_padding;
			global::Xamarin.TreeView.Resource.Dimension.notification_small_icon_size_as_large = global::LanmeMex.Resource.Dimension.notification_small_icon_size_as_large;
			global::Xamarin.TreeView.Resource.Dimension.notification_subtext_size = global::LanmeMex.Resource.Dimension.notification_subtext_size;
			global::Xamarin.TreeView.Resource.Dimension.notification_top_pad = global::LanmeMex.Resource.Dimension.notification_top_pad;
			global::Xamarin.TreeView.Resource.Dimension.notification_top_pad_large_text = global::LanmeMex.Resource.Dimension.notification_top_pad_large_text;
			global::Xamarin.TreeView.Resource.Drawable.notification_action_background = global::LanmeMex.Resource.Drawable.notification_action_background;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg = global::LanmeMex.Resource.Drawable.notification_bg;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg_low = global::LanmeMex.Resource.Drawable.notification_bg_low;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg_low_normal = global::LanmeMex.Resource.Drawable.notification_bg_low_normal;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg_low_pressed = global::LanmeMex.Resource.Drawable.notification_bg_low_pressed;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg_normal = global::LanmeMex.Resource.Drawable.notification_bg_normal;
			global::Xamarin.TreeView.Resource.Drawable.notification_bg_normal_pressed = global::LanmeMex.Resource.Drawable.notification_bg_normal_pressed;
			global::Xamarin.TreeView.Resource.Drawable.notification_icon_background = global::LanmeMex.Resource.Drawable.notification_icon_background;
			global::Xamarin.TreeView.Resource.Drawable.notification_template_icon_bg = global::LanmeMex.Resource.Drawable.notification_template_icon_bg;
			global::Xamarin.TreeView.Resource.Drawable.notification_template_icon_low_bg = global::LanmeMex.Resource.Drawable.notification_template_icon_low_bg;
			global::Xamarin.TreeView.Resource.Drawable.notification_tile_bg = global::LanmeMex.Resource.Drawable.notification_tile_bg;
			global::Xamarin.TreeView.Resource.Drawable.notify_panel_notification_icon_bg = global::LanmeMex.Resource.Drawable.notify_panel_notification_icon_bg;
			global::Xamarin.TreeView.Resource.Id.action_container = global::LanmeMex.Resource.Id.action_container;
			global::Xamarin.TreeView.Resource.Id.action_divider = global::LanmeMex.Resource.Id.action_divider;
			global::Xamarin.TreeView.Resource.Id.action_image = global::LanmeMex.Resource.Id.action_image;
			global::Xamarin.TreeView.Resource.Id.action_text = global::LanmeMex.Resource.Id.action_text;
			global::Xamarin.TreeView.Resource.Id.actions = global::LanmeMex.Resource.Id.actions;
			global::Xamarin.TreeView.Resource.Id.all = global::LanmeMex.Resource.Id.all;
			global::Xamarin.TreeView.Resource.Id.async = global::LanmeMex.Resource.Id.async;
			global::Xamarin.TreeView.Resource.Id.blocking = global::LanmeMex.Resource.Id.blocking;
			global::Xamarin.TreeView.Resource.Id.bottom = global::LanmeMex.Resource.Id.bottom;
			global::Xamarin.TreeView.Resource.Id.center = global::LanmeMex.Resource.Id.center;
			global::Xamarin.TreeView.Resource.Id.center_horizontal = global::LanmeMex.Resource.Id.center_horizontal;
			global::Xamarin.TreeView.Resource.Id.center_vertical = global::LanmeMex.Resource.Id.center_vertical;
			global::Xamarin.TreeView.Resource.Id.chronometer = global::LanmeMex.Resource.Id.chronometer;
			global::Xamarin.TreeView.Resource.Id.clip_horizontal = global::LanmeMex.Resource.Id.clip_horizontal;
			global::Xamarin.TreeView.Resource.Id.clip_vertical = global::LanmeMex.Resource.Id.clip_vertical;
			global::Xamarin.TreeView.Resource.Id.end = global::LanmeMex.Resource.Id.end;
			global::Xamarin.TreeView.Resource.Id.fill = global::LanmeMex.Resource.Id.fill;
			global::Xamarin.TreeView.Resource.Id.fill_horizontal = global::LanmeMex.Resource.Id.fill_horizontal;
			global::Xamarin.TreeView.Resource.Id.fill_vertical = global::LanmeMex.Resource.Id.fill_vertical;
			global::Xamarin.TreeView.Resource.Id.forever = global::LanmeMex.Resource.Id.forever;
			global::Xamarin.TreeView.Resource.Id.icon = global::LanmeMex.Resource.Id.icon;
			global::Xamarin.TreeView.Resource.Id.icon_group = global::LanmeMex.Resource.Id.icon_group;
			global::Xamarin.TreeView.Resource.Id.info = global::LanmeMex.Resource.Id.info;
			global::Xamarin.TreeView.Resource.Id.invisible = global::LanmeMex.Resource.Id.invisible;
			global::Xamarin.TreeView.Resource.Id.italic = global::LanmeMex.Resource.Id.italic;
			global::Xamarin.TreeView.Resource.Id.item_touch_helper_previous_elevation = global::LanmeMex.Resource.Id.item_touch_helper_previous_elevation;
			global::Xamarin.TreeView.Resource.Id.left = global::LanmeMex.Resource.Id.left;
			global::Xamarin.TreeView.Resource.Id.line1 = global::LanmeMex.Resource.Id.line1;
			global::Xamarin.TreeView.Resource.Id.line3 = global::LanmeMex.Resource.Id.line3;
			global::Xamarin.TreeView.Resource.Id.none = global::LanmeMex.Resource.Id.none;
			global::Xamarin.TreeView.Resource.Id.normal = global::LanmeMex.Resource.Id.normal;
			global::Xamarin.TreeView.Resource.Id.notification_background = global::LanmeMex.Resource.Id.notification_background;
			global::Xamarin.TreeView.Resource.Id.notification_main_column = global::LanmeMex.Resource.Id.notification_main_column;
			global::Xamarin.TreeView.Resource.Id.notification_main_column_container = global::LanmeMex.Resource.Id.notification_main_column_container;
			global::Xamarin.TreeView.Resource.Id.right = global::LanmeMex.Resource.Id.right;
			global::Xamarin.TreeView.Resource.Id.right_icon = global::LanmeMex.Resource.Id.right_icon;
			global::Xamarin.TreeView.Resource.Id.right_side = global::LanmeMex.Resource.Id.right_side;
			global::Xamarin.TreeView.Resource.Id.start = global::LanmeMex.Resource.Id.start;
			global::Xamarin.TreeView.Resource.Id.tag_transition_group = global::LanmeMex.Resource.Id.tag_transition_group;
			global::Xamarin.TreeView.Resource.Id.tag_unhandled_key_event_manager = global::LanmeMex.Resource.Id.tag_unhandled_key_event_manager;
			global::Xamarin.TreeView.Resource.Id.tag_unhandled_key_listeners = global::LanmeMex.Resource.Id.tag_unhandled_key_listeners;
			global::Xamarin.TreeView.Resource.Id.text = global::LanmeMex.Resource.Id.text;
			global::Xamarin.TreeView.Resource.Id.text2 = global::LanmeMex.Resource.Id.text2;
			global::Xamarin.TreeView.Resource.Id.time = global::LanmeMex.Resource.Id.time;
			global::Xamarin.TreeView.Resource.Id.title = global::LanmeMex.Resource.Id.title;
			global::Xamarin.TreeView.Resource.Id.top = global::LanmeMex.Resource.Id.top;
			global::Xamarin.TreeView.Resource.Id.treeview_listitem_wrapper_container = global::LanmeMex.Resource.Id.treeview_listitem_wrapper_container;
			global::Xamarin.TreeView.Resource.Id.treeview_listitem_wrapper_root = global::LanmeMex.Resource.Id.treeview_listitem_wrapper_root;
			global::Xamarin.TreeView.Resource.Id.treeview_listitem_wrapper_trace = global::LanmeMex.Resource.Id.treeview_listitem_wrapper_trace;
			global::Xamarin.TreeView.Resource.Id.visible = global::LanmeMex.Resource.Id.visible;
			global::Xamarin.TreeView.Resource.Integer.status_bar_notification_info_maxnum = global::LanmeMex.Resource.Integer.status_bar_notification_info_maxnum;
			global::Xamarin.TreeView.Resource.Layout.notification_action = global::LanmeMex.Resource.Layout.notification_action;
			global::Xamarin.TreeView.Resource.Layout.notification_action_tombstone = global::LanmeMex.Resource.Layout.notification_action_tombstone;
			global::Xamarin.TreeView.Resource.Layout.notification_template_custom_big = global::LanmeMex.Resource.Layout.notification_template_custom_big;
			global::Xamarin.TreeView.Resource.Layout.notification_template_icon_group = global::LanmeMex.Resource.Layout.notification_template_icon_group;
			global::Xamarin.TreeView.Resource.Layout.notification_template_part_chronometer = global::LanmeMex.Resource.Layout.notification_template_part_chronometer;
			global::Xamarin.TreeView.Resource.Layout.notification_template_part_time = global::LanmeMex.Resource.Layout.notification_template_part_time;
			global::Xamarin.TreeView.Resource.Layout.treeview_listitem_wrapper = global::LanmeMex.Resource.Layout.treeview_listitem_wrapper;
			global::Xamarin.TreeView.Resource.String.app_name = global::LanmeMex.Resource.String.app_name;
			global::Xamarin.TreeView.Resource.String.status_bar_notification_info_overflow = global::LanmeMex.Resource.String.status_bar_notification_info_overflow;
			global::Xamarin.TreeView.Resource.Style.TextAppearance_Compat_Notification = global::LanmeMex.Resource.Style.TextAppearance_Compat_Notification;
			global::Xamarin.TreeView.Resource.Style.TextAppearance_Compat_Notification_Info = global::LanmeMex.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Xamarin.TreeView.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::LanmeMex.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Xamarin.TreeView.Resource.Style.TextAppearance_Compat_Notification_Time = global::LanmeMex.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Xamarin.TreeView.Resource.Style.TextAppearance_Compat_Notification_Title = global::LanmeMex.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Xamarin.TreeView.Resource.Style.Widget_Compat_NotificationActionContainer = global::LanmeMex.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Xamarin.TreeView.Resource.Style.Widget_Compat_NotificationActionText = global::LanmeMex.Resource.Style.Widget_Compat_NotificationActionText;
			global::Xamarin.TreeView.Resource.Style.Widget_Support_CoordinatorLayout = global::LanmeMex.Resource.Style.Widget_Support_CoordinatorLayout;
			global::Xamarin.TreeView.Resource.Styleable.ColorStateListItem = global::LanmeMex.Resource.Styleable.ColorStateListItem;
			global::Xamarin.TreeView.Resource.Styleable.ColorStateListItem_alpha = global::LanmeMex.Resource.Styleable.ColorStateListItem_alpha;
			global::Xamarin.TreeView.Resource.Styleable.ColorStateListItem_android_alpha = global::LanmeMex.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Xamarin.TreeView.Resource.Styleable.ColorStateListItem_android_color = global::LanmeMex.Resource.Styleable.ColorStateListItem_android_color;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout = global::LanmeMex.Resource.Styleable.CoordinatorLayout;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_keylines = global::LanmeMex.Resource.Styleable.CoordinatorLayout_keylines;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_statusBarBackground = global::LanmeMex.Resource.Styleable.CoordinatorLayout_statusBarBackground;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge;
			global::Xamarin.TreeView.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline = global::LanmeMex.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily = global::LanmeMex.Resource.Styleable.FontFamily;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderAuthority = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderCerts = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderPackage = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Xamarin.TreeView.Resource.Styleable.FontFamily_fontProviderQuery = global::LanmeMex.Resource.Styleable.FontFamily_fontProviderQuery;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont = global::LanmeMex.Resource.Styleable.FontFamilyFont;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_android_font = global::LanmeMex.Resource.Styleable.FontFamilyFont_android_font;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_android_fontStyle = global::LanmeMex.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::LanmeMex.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_android_fontWeight = global::LanmeMex.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::LanmeMex.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_font = global::LanmeMex.Resource.Styleable.FontFamilyFont_font;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_fontStyle = global::LanmeMex.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::LanmeMex.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_fontWeight = global::LanmeMex.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Xamarin.TreeView.Resource.Styleable.FontFamilyFont_ttcIndex = global::LanmeMex.Resource.Styleable.FontFamilyFont_ttcIndex;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor = global::LanmeMex.Resource.Styleable.GradientColor;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_centerColor = global::LanmeMex.Resource.Styleable.GradientColor_android_centerColor;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_centerX = global::LanmeMex.Resource.Styleable.GradientColor_android_centerX;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_centerY = global::LanmeMex.Resource.Styleable.GradientColor_android_centerY;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_endColor = global::LanmeMex.Resource.Styleable.GradientColor_android_endColor;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_endX = global::LanmeMex.Resource.Styleable.GradientColor_android_endX;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_endY = global::LanmeMex.Resource.Styleable.GradientColor_android_endY;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_gradientRadius = global::LanmeMex.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_startColor = global::LanmeMex.Resource.Styleable.GradientColor_android_startColor;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_startX = global::LanmeMex.Resource.Styleable.GradientColor_android_startX;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_startY = global::LanmeMex.Resource.Styleable.GradientColor_android_startY;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_tileMode = global::LanmeMex.Resource.Styleable.GradientColor_android_tileMode;
			global::Xamarin.TreeView.Resource.Styleable.GradientColor_android_type = global::LanmeMex.Resource.Styleable.GradientColor_android_type;
			global::Xamarin.TreeView.Resource.Styleable.GradientColorItem = global::LanmeMex.Resource.Styleable.GradientColorItem;
			global::Xamarin.TreeView.Resource.Styleable.GradientColorItem_android_color = global::LanmeMex.Resource.Styleable.GradientColorItem_android_color;
			global::Xamarin.TreeView.Resource.Styleable.GradientColorItem_android_offset = global::LanmeMex.Resource.Styleable.GradientColorItem_android_offset;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView = global::LanmeMex.Resource.Styleable.RecyclerView;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_android_descendantFocusability = global::LanmeMex.Resource.Styleable.RecyclerView_android_descendantFocusability;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_android_orientation = global::LanmeMex.Resource.Styleable.RecyclerView_android_orientation;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_fastScrollEnabled = global::LanmeMex.Resource.Styleable.RecyclerView_fastScrollEnabled;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_fastScrollHorizontalThumbDrawable = global::LanmeMex.Resource.Styleable.RecyclerView_fastScrollHorizontalThumbDrawable;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_fastScrollHorizontalTrackDrawable = global::LanmeMex.Resource.Styleable.RecyclerView_fastScrollHorizontalTrackDrawable;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_fastScrollVerticalThumbDrawable = global::LanmeMex.Resource.Styleable.RecyclerView_fastScrollVerticalThumbDrawable;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_fastScrollVerticalTrackDrawable = global::LanmeMex.Resource.Styleable.RecyclerView_fastScrollVerticalTrackDrawable;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_layoutManager = global::LanmeMex.Resource.Styleable.RecyclerView_layoutManager;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_reverseLayout = global::LanmeMex.Resource.Styleable.RecyclerView_reverseLayout;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_spanCount = global::LanmeMex.Resource.Styleable.RecyclerView_spanCount;
			global::Xamarin.TreeView.Resource.Styleable.RecyclerView_stackFromEnd = global::LanmeMex.Resource.Styleable.RecyclerView_stackFromEnd;
			global::Xamarin.TreeView.Resource.Styleable.TreeView = global::LanmeMex.Resource.Styleable.TreeView;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_head_margin = global::LanmeMex.Resource.Styleable.TreeView_head_margin;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_maxLevel = global::LanmeMex.Resource.Styleable.TreeView_maxLevel;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_node_margin = global::LanmeMex.Resource.Styleable.TreeView_node_margin;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_trace_color = global::LanmeMex.Resource.Styleable.TreeView_trace_color;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_trace_margin = global::LanmeMex.Resource.Styleable.TreeView_trace_margin;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_trace_visibility = global::LanmeMex.Resource.Styleable.TreeView_trace_visibility;
			global::Xamarin.TreeView.Resource.Styleable.TreeView_trace_width = global::LanmeMex.Resource.Styleable.TreeView_trace_width;
		}
		
		public partial class Animation {
			
			// aapt resource value: 0x7f050000
			public const int abc_fade_in = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_fade_out = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_grow_fade_in_from_bottom = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int abc_popup_enter = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int abc_popup_exit = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int abc_shrink_fade_out_from_bottom = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int abc_slide_in_bottom = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int abc_slide_in_top = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int abc_slide_out_bottom = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int abc_slide_out_top = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int abc_tooltip_enter = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int abc_tooltip_exit = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int design_bottom_sheet_slide_in = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int design_bottom_sheet_slide_out = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int design_snackbar_in = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int design_snackbar_out = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int animation1 = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int animation2 = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int slideinleft = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int slideinright = 2131034131;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Animator {
			
			// aapt resource value: 0x7f060000
			public const int design_appbar_state_list_animator = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int design_fab_hide_motion_spec = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int design_fab_show_motion_spec = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int mtrl_btn_state_list_anim = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int mtrl_btn_unelevated_state_list_anim = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int mtrl_chip_state_list_anim = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int mtrl_fab_hide_motion_spec = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int mtrl_fab_show_motion_spec = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int mtrl_fab_transformation_sheet_collapse_spec = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int mtrl_fab_transformation_sheet_expand_spec = 2131099657;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int head_margin = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int maxLevel = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int node_margin = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int trace_color = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int trace_margin = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int trace_visibility = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int trace_width = 2130771974;
			
			// aapt resource value: 0x7f01000d
			public const int fastScrollEnabled = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int fastScrollHorizontalThumbDrawable = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int fastScrollHorizontalTrackDrawable = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int fastScrollVerticalThumbDrawable = 2130771984;
			
			// aapt resource value: 0x7f010011
			public const int fastScrollVerticalTrackDrawable = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int layoutManager = 2130771986;
			
			// aapt resource value: 0x7f010013
			public const int reverseLayout = 2130771987;
			
			// aapt resource value: 0x7f010014
			public const int spanCount = 2130771988;
			
			// aapt resource value: 0x7f010015
			public const int stackFromEnd = 2130771989;
			
			// aapt resource value: 0x7f0101d6
			public const int keylines = 2130772438;
			
			// aapt resource value: 0x7f0101d7
			public const int statusBarBackground = 2130772439;
			
			// aapt resource value: 0x7f0101d8
			public const int layout_anchor = 2130772440;
			
			// aapt resource value: 0x7f0101d9
			public const int layout_anchorGravity = 2130772441;
			
			// aapt resource value: 0x7f0101da
			public const int layout_behavior = 2130772442;
			
			// aapt resource value: 0x7f0101db
			public const int layout_dodgeInsetEdges = 2130772443;
			
			// aapt resource value: 0x7f0101dc
			public const int layout_insetEdge = 2130772444;
			
			// aapt resource value: 0x7f0101dd
			public const int layout_keyline = 2130772445;
			
			// aapt resource value: 0x7f0101de
			public const int alpha = 2130772446;
			
			// aapt resource value: 0x7f0101df
			public const int fontProviderAuthority = 2130772447;
			
			// aapt resource value: 0x7f0101e0
			public const int fontProviderCerts = 2130772448;
			
			// aapt resource value: 0x7f0101e1
			public const int fontProviderFetchStrategy = 2130772449;
			
			// aapt resource value: 0x7f0101e2
			public const int fontProviderFetchTimeout = 2130772450;
			
			// aapt resource value: 0x7f0101e3
			public const int fontProviderPackage = 2130772451;
			
			// aapt resource value: 0x7f0101e4
			public const int fontProviderQuery = 2130772452;
			
			// aapt resource value: 0x7f0101e5
			public const int font = 2130772453;
			
			// aapt resource value: 0x7f0101e6
			public const int fontStyle = 2130772454;
			
			// aapt resource value: 0x7f0101e7
			public const int fontVariationSettings = 2130772455;
			
			// aapt resource value: 0x7f0101e8
			public const int fontWeight = 2130772456;
			
			// aapt resource value: 0x7f0101e9
			public const int ttcIndex = 2130772457;
			
			// aapt resource value: 0x7f0101ea
			public const int coordinatorLayoutStyle = 2130772458;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f0b0000
			public const int notification_action_color_filter = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int notification_icon_bg_color = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int ripple_material_light = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int secondary_text_default_material_light = 2131427331;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f0d0000
			public const int compat_button_inset_horizontal_material = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int compat_button_inset_vertical_material = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int compat_button_padding_horizontal_material = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int compat_button_padding_vertical_material = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int compat_control_corner_material = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int compat_notification_large_icon_max_height = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int compat_notification_large_icon_max_width = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int fastscroll_default_thickness = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int fastscroll_margin = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int fastscroll_minimum_range = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int item_touch_helper_swipe_escape_max_velocity = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int item_touch_helper_swipe_escape_velocity = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int notification_action_icon_size = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int notification_action_text_size = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int notification_big_circle_margin = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int notification_content_margin_start = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int notification_large_icon_height = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int notification_large_icon_width = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public const int notification_main_column_padding_top = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public const int notification_media_narrow_margin = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int notification_right_icon_size = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int notification_right_side_padding_top = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int notification_small_icon_background_padding = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public const int notification_small_icon_size_as_large = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int notification_subtext_size = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public const int notification_top_pad = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int notification_top_pad_large_text = 2131558427;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f0e0000
			public const int AlertDialogCustom = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int AlertDialogTheme = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int CustomAlertDialog = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int CustomDialog = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int DialogSlideAnim1 = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int MyAlertDialogStyle = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int MyAlertDialogStyleSingleStyle = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int MyMaterialTheme_Base = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int MyTheme = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int TextAppearance_Compat_Notification = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int TextAppearance_Compat_Notification_Info = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public const int TextAppearance_Compat_Notification_Line2 = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public const int TextAppearance_Compat_Notification_Time = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int TextAppearance_Compat_Notification_Title = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int TransparentDialog = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public const int Widget_Compat_NotificationActionContainer = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public const int Widget_Compat_NotificationActionText = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int Widget_Support_CoordinatorLayout = 2131623953;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
