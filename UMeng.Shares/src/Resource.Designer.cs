#pragma warning disable 1591

namespace UMeng.Shares {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			public static int umeng_socialize_color_group = 2131034113;
			
			public static int umeng_socialize_comments_bg = 2131034112;
			
			public static int umeng_socialize_divider = 2131034116;
			
			public static int umeng_socialize_edit_bg = 2131034123;
			
			public static int umeng_socialize_grid_divider_line = 2131034124;
			
			public static int umeng_socialize_list_item_bgcolor = 2131034115;
			
			public static int umeng_socialize_list_item_textcolor = 2131034114;
			
			public static int umeng_socialize_shareactivity = 2131034126;
			
			public static int umeng_socialize_shareactivitydefault = 2131034127;
			
			public static int umeng_socialize_text_friends_list = 2131034119;
			
			public static int umeng_socialize_text_share_content = 2131034120;
			
			public static int umeng_socialize_text_time = 2131034117;
			
			public static int umeng_socialize_text_title = 2131034118;
			
			public static int umeng_socialize_text_ucenter = 2131034122;
			
			public static int umeng_socialize_ucenter_bg = 2131034121;
			
			public static int umeng_socialize_web_bg = 2131034125;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public static int alphabet_size = 2131099648;
			
			public static int umeng_socialize_pad_window_height = 2131099649;
			
			public static int umeng_socialize_pad_window_width = 2131099650;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public static int umeng_socialize_back_icon = 2130837504;
			
			public static int umeng_socialize_btn_bg = 2130837505;
			
			public static int umeng_socialize_copy = 2130837506;
			
			public static int umeng_socialize_copyurl = 2130837507;
			
			public static int umeng_socialize_delete = 2130837508;
			
			public static int umeng_socialize_edit_bg = 2130837509;
			
			public static int umeng_socialize_fav = 2130837510;
			
			public static int umeng_socialize_menu_default = 2130837511;
			
			public static int umeng_socialize_more = 2130837512;
			
			public static int umeng_socialize_qq = 2130837513;
			
			public static int umeng_socialize_qzone = 2130837514;
			
			public static int umeng_socialize_share = 2130837515;
			
			public static int umeng_socialize_share_music = 2130837516;
			
			public static int umeng_socialize_share_video = 2130837517;
			
			public static int umeng_socialize_share_web = 2130837518;
			
			public static int umeng_socialize_sina = 2130837519;
			
			public static int umeng_socialize_wechat = 2130837520;
			
			public static int umeng_socialize_wxcircle = 2130837521;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public static int progress_bar_parent = 2131230729;
			
			public static int root = 2131230730;
			
			public static int socialize_image_view = 2131230720;
			
			public static int socialize_text_view = 2131230721;
			
			public static int umeng_back = 2131230724;
			
			public static int umeng_del = 2131230738;
			
			public static int umeng_image_edge = 2131230735;
			
			public static int umeng_share_btn = 2131230725;
			
			public static int umeng_share_icon = 2131230736;
			
			public static int umeng_socialize_follow = 2131230726;
			
			public static int umeng_socialize_follow_check = 2131230727;
			
			public static int umeng_socialize_share_bottom_area = 2131230734;
			
			public static int umeng_socialize_share_edittext = 2131230732;
			
			public static int umeng_socialize_share_titlebar = 2131230731;
			
			public static int umeng_socialize_share_word_num = 2131230733;
			
			public static int umeng_socialize_titlebar = 2131230722;
			
			public static int umeng_title = 2131230723;
			
			public static int umeng_web_title = 2131230737;
			
			public static int webView = 2131230728;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			public static int socialize_share_menu_item = 2130903040;
			
			public static int umeng_socialize_oauth_dialog = 2130903041;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			public static int ApplicationName = 2130968577;
			
			public static int Hello = 2130968576;
			
			public static int umeng_example_home_btn_plus = 2130968595;
			
			public static int umeng_socialize_cancel_btn_str = 2130968598;
			
			public static int umeng_socialize_content_hint = 2130968597;
			
			public static int umeng_socialize_female = 2130968600;
			
			public static int umeng_socialize_mail = 2130968603;
			
			public static int umeng_socialize_male = 2130968601;
			
			public static int umeng_socialize_send_btn_str = 2130968599;
			
			public static int umeng_socialize_share = 2130968602;
			
			public static int umeng_socialize_sharetodouban = 2130968579;
			
			public static int umeng_socialize_sharetolinkin = 2130968583;
			
			public static int umeng_socialize_sharetorenren = 2130968580;
			
			public static int umeng_socialize_sharetosina = 2130968578;
			
			public static int umeng_socialize_sharetotencent = 2130968581;
			
			public static int umeng_socialize_sharetotwitter = 2130968582;
			
			public static int umeng_socialize_sina = 2130968605;
			
			public static int umeng_socialize_sms = 2130968604;
			
			public static int umeng_socialize_text_add_custom_platform = 2130968594;
			
			public static int umeng_socialize_text_alipay_key = 2130968623;
			
			public static int umeng_socialize_text_dingding_key = 2130968627;
			
			public static int umeng_socialize_text_douban_key = 2130968590;
			
			public static int umeng_socialize_text_dropbox_key = 2130968629;
			
			public static int umeng_socialize_text_evernote_key = 2130968609;
			
			public static int umeng_socialize_text_facebook_key = 2130968611;
			
			public static int umeng_socialize_text_facebookmessager_key = 2130968612;
			
			public static int umeng_socialize_text_flickr_key = 2130968621;
			
			public static int umeng_socialize_text_foursquare_key = 2130968618;
			
			public static int umeng_socialize_text_googleplus_key = 2130968625;
			
			public static int umeng_socialize_text_instagram_key = 2130968614;
			
			public static int umeng_socialize_text_kakao_key = 2130968624;
			
			public static int umeng_socialize_text_laiwangdynamic_key = 2130968608;
			
			public static int umeng_socialize_text_line_key = 2130968620;
			
			public static int umeng_socialize_text_linkedin_key = 2130968617;
			
			public static int umeng_socialize_text_more_key = 2130968626;
			
			public static int umeng_socialize_text_pinterest_key = 2130968615;
			
			public static int umeng_socialize_text_pocket_key = 2130968616;
			
			public static int umeng_socialize_text_qq_key = 2130968587;
			
			public static int umeng_socialize_text_qq_zone_key = 2130968588;
			
			public static int umeng_socialize_text_renren_key = 2130968589;
			
			public static int umeng_socialize_text_sina_key = 2130968586;
			
			public static int umeng_socialize_text_tencent_key = 2130968584;
			
			public static int umeng_socialize_text_tumblr_key = 2130968622;
			
			public static int umeng_socialize_text_twitter_key = 2130968613;
			
			public static int umeng_socialize_text_vkontakte_key = 2130968628;
			
			public static int umeng_socialize_text_waitting_share = 2130968596;
			
			public static int umeng_socialize_text_weixin_circle_key = 2130968592;
			
			public static int umeng_socialize_text_weixin_fav_key = 2130968593;
			
			public static int umeng_socialize_text_weixin_key = 2130968591;
			
			public static int umeng_socialize_text_wenxin_fav = 2130968585;
			
			public static int umeng_socialize_text_whatsapp_key = 2130968619;
			
			public static int umeng_socialize_text_ydnote_key = 2130968610;
			
			public static int umeng_socialize_text_yixin_key = 2130968606;
			
			public static int umeng_socialize_text_yixincircle_key = 2130968607;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			public static int ACPLDialog = 2131165184;
			
			public static int Theme_UMDefault = 2131165190;
			
			public static int Theme_UMDialog = 2131165189;
			
			public static int umeng_socialize_action_bar_item_im = 2131165186;
			
			public static int umeng_socialize_action_bar_item_tv = 2131165187;
			
			public static int umeng_socialize_action_bar_itemlayout = 2131165185;
			
			public static int umeng_socialize_divider = 2131165191;
			
			public static int umeng_socialize_edit_padding = 2131165193;
			
			public static int umeng_socialize_list_item = 2131165192;
			
			public static int umeng_socialize_popup_dialog = 2131165188;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
