#pragma warning disable 1591

namespace MiteVel.Core.Droid {
	
	
	public partial class Resource {
		
		public class String {
			
			public static int abc_action_bar_home_description = 2131755018;
			
			public static int abc_action_bar_up_description = 2131755019;
			
			public static int abc_action_menu_overflow_description = 2131755020;
			
			public static int abc_action_mode_done = 2131755021;
			
			public static int abc_activity_chooser_view_see_all = 2131755022;
			
			public static int abc_activitychooserview_choose_application = 2131755023;
			
			public static int abc_capital_off = 2131755024;
			
			public static int abc_capital_on = 2131755025;
			
			public static int abc_menu_alt_shortcut_label = 2131755026;
			
			public static int abc_menu_ctrl_shortcut_label = 2131755027;
			
			public static int abc_menu_delete_shortcut_label = 2131755028;
			
			public static int abc_menu_enter_shortcut_label = 2131755029;
			
			public static int abc_menu_function_shortcut_label = 2131755030;
			
			public static int abc_menu_meta_shortcut_label = 2131755031;
			
			public static int abc_menu_shift_shortcut_label = 2131755032;
			
			public static int abc_menu_space_shortcut_label = 2131755033;
			
			public static int abc_menu_sym_shortcut_label = 2131755034;
			
			public static int abc_prepend_shortcut_label = 2131755035;
			
			public static int abc_search_hint = 2131755036;
			
			public static int abc_searchview_description_clear = 2131755037;
			
			public static int abc_searchview_description_query = 2131755038;
			
			public static int abc_searchview_description_search = 2131755039;
			
			public static int abc_searchview_description_submit = 2131755040;
			
			public static int abc_searchview_description_voice = 2131755041;
			
			public static int abc_shareactionprovider_share_with = 2131755042;
			
			public static int abc_shareactionprovider_share_with_application = 2131755043;
			
			public static int abc_toolbar_collapse_description = 2131755044;
			
			public static int add_feature = 2131755045;
			
			public static int appbar_scrolling_view_behavior = 2131755046;
			
			public static int askAQuestionHeader = 2131755047;
			
			public static int bottom_sheet_behavior = 2131755048;
			
			public static int character_counter_content_description = 2131755049;
			
			public static int character_counter_overflowed_content_description = 2131755050;
			
			public static int character_counter_pattern = 2131755051;
			
			public static int chip_text = 2131755052;
			
			public static int clear_text_end_icon_content_description = 2131755053;
			
			public static int close = 2131755054;
			
			public static int common_google_play_services_unknown_issue = 2131755055;
			
			public static int copy_toast_msg = 2131755056;
			
			public static int error_icon_content_description = 2131755057;
			
			public static int exposed_dropdown_menu_content_description = 2131755058;
			
			public static int fab_transformation_scrim_behavior = 2131755059;
			
			public static int fab_transformation_sheet_behavior = 2131755060;
			
			public static int fallback_menu_item_copy_link = 2131755061;
			
			public static int fallback_menu_item_open_in_browser = 2131755062;
			
			public static int fallback_menu_item_share_link = 2131755063;
			
			public static int feature_request_close_dialog_message = 2131755064;
			
			public static int feature_request_comments = 2131755065;
			
			public static int feature_request_comments_count = 2131755066;
			
			public static int feature_request_go_back = 2131755067;
			
			public static int feature_request_leave_comment = 2131755068;
			
			public static int feature_request_owner = 2131755069;
			
			public static int feature_request_owner_anonymous = 2131755070;
			
			public static int feature_request_owner_anonymous_word = 2131755071;
			
			public static int feature_request_status_changed_to = 2131755072;
			
			public static int feature_request_str_add_comment_comment_empty = 2131755073;
			
			public static int feature_request_str_add_comment_disclaimer = 2131755074;
			
			public static int feature_request_str_add_comment_error = 2131755075;
			
			public static int feature_request_str_add_comment_valid_email = 2131755076;
			
			public static int feature_request_str_add_feature_error = 2131755077;
			
			public static int feature_request_str_adding_your_comment = 2131755078;
			
			public static int feature_request_str_just_now = 2131755079;
			
			public static int feature_request_str_less = 2131755080;
			
			public static int feature_request_str_more = 2131755081;
			
			public static int feature_request_str_post_comment = 2131755082;
			
			public static int feature_request_str_thanks = 2131755083;
			
			public static int feature_request_str_thanks_msg = 2131755084;
			
			public static int feature_request_votes_count = 2131755085;
			
			public static int feature_requests_details = 2131755086;
			
			public static int feature_requests_error_state_sub_title = 2131755087;
			
			public static int feature_requests_error_state_title = 2131755088;
			
			public static int feature_requests_new_adding_your_suggestion = 2131755089;
			
			public static int feature_requests_new_appbar_title = 2131755090;
			
			public static int feature_requests_new_bottom_hint = 2131755091;
			
			public static int feature_requests_new_description = 2131755092;
			
			public static int feature_requests_new_email = 2131755093;
			
			public static int feature_requests_new_err_msg_email = 2131755094;
			
			public static int feature_requests_new_err_msg_required = 2131755095;
			
			public static int feature_requests_new_name = 2131755096;
			
			public static int feature_requests_new_positive_button = 2131755097;
			
			public static int feature_requests_new_title = 2131755098;
			
			public static int feature_requests_new_toast_message = 2131755099;
			
			public static int features_rq_main_fragment_tab1 = 2131755100;
			
			public static int features_rq_main_fragment_tab2 = 2131755101;
			
			public static int font_fontFamily_medium = 2131755102;
			
			public static int hide_bottom_view_on_scroll_behavior = 2131755103;
			
			public static int IBGAskQuestionHint = 2131755008;
			
			public static int IBGPromptOptionsReportBug = 2131755009;
			
			public static int IBGReportBugHint = 2131755010;
			
			public static int IBGReproStepsDisclaimerBody = 2131755011;
			
			public static int IBGReproStepsDisclaimerLink = 2131755012;
			
			public static int IBGReproStepsListEmptyStateLabel = 2131755013;
			
			public static int IBGReproStepsListHeader = 2131755014;
			
			public static int IBGReproStepsListItemName = 2131755015;
			
			public static int IBGReproStepsListTitle = 2131755016;
			
			public static int IBGSuggestImprovementHint = 2131755017;
			
			public static int ib_alert_phone_number_msg = 2131755104;
			
			public static int ib_announcement_redirect_error = 2131755105;
			
			public static int ib_bug_report_bug_description = 2131755106;
			
			public static int ib_bug_report_feedback_description = 2131755107;
			
			public static int ib_bug_report_question_description = 2131755108;
			
			public static int ib_error_phone_number = 2131755109;
			
			public static int ib_feature_rq_status_completed = 2131755110;
			
			public static int ib_feature_rq_status_inprogress = 2131755111;
			
			public static int ib_feature_rq_status_maybe_later = 2131755112;
			
			public static int ib_feature_rq_status_open = 2131755113;
			
			public static int ib_feature_rq_status_planned = 2131755114;
			
			public static int ib_feature_rq_str_add_your_idea = 2131755115;
			
			public static int ib_feature_rq_str_completed_features = 2131755116;
			
			public static int ib_feature_rq_str_load_more_fail_txt = 2131755117;
			
			public static int ib_feature_rq_str_load_more_loading_txt = 2131755118;
			
			public static int ib_feature_rq_str_no_ideas_are_added_yet = 2131755119;
			
			public static int ib_feature_rq_str_no_results = 2131755120;
			
			public static int ib_feature_rq_str_pull_to_refresh = 2131755121;
			
			public static int ib_feature_rq_str_release_to_refresh = 2131755122;
			
			public static int ib_feature_rq_str_search = 2131755123;
			
			public static int ib_feature_rq_str_votes = 2131755124;
			
			public static int ib_fr_request_feature_description = 2131755125;
			
			public static int ib_hint_phone_number = 2131755126;
			
			public static int ib_str_beta_done = 2131755127;
			
			public static int ib_str_beta_welcome_finishing_step_content = 2131755128;
			
			public static int ib_str_beta_welcome_finishing_step_title = 2131755129;
			
			public static int ib_str_beta_welcome_how_to_report_step_content_floating = 2131755130;
			
			public static int ib_str_beta_welcome_how_to_report_step_content_screenshot = 2131755131;
			
			public static int ib_str_beta_welcome_how_to_report_step_content_shake = 2131755132;
			
			public static int ib_str_beta_welcome_how_to_report_step_content_swipe = 2131755133;
			
			public static int ib_str_beta_welcome_how_to_report_step_title = 2131755134;
			
			public static int ib_str_beta_welcome_step_content = 2131755135;
			
			public static int ib_str_beta_welcome_step_title = 2131755136;
			
			public static int ib_str_live_welcome_message_title = 2131755137;
			
			public static int ib_str_report_data = 2131755138;
			
			public static int ibg_screen_recording_notification_title = 2131755139;
			
			public static int icon_content_description = 2131755140;
			
			public static int dravavex_alert_dialog_no = 2131755141;
			
			public static int dravavex_alert_dialog_yes = 2131755142;
			
			public static int dravavex_audio_recorder_permission_denied = 2131755143;
			
			public static int dravavex_custom_survey_thanks_subtitle = 2131755144;
			
			public static int dravavex_custom_survey_thanks_title = 2131755145;
			
			public static int dravavex_err_invalid_comment = 2131755146;
			
			public static int dravavex_err_invalid_email = 2131755147;
			
			public static int dravavex_err_invalid_extra_field = 2131755148;
			
			public static int dravavex_external_storage_permission_denied = 2131755149;
			
			public static int dravavex_store_rating_survey_thanks_subtitle = 2131755150;
			
			public static int dravavex_store_rating_survey_thanks_title = 2131755151;
			
			public static int dravavex_str_action_submit = 2131755152;
			
			public static int dravavex_str_actual_results = 2131755153;
			
			public static int dravavex_str_add_attachment = 2131755154;
			
			public static int dravavex_str_add_photo = 2131755155;
			
			public static int dravavex_str_alert_message_max_attachments = 2131755156;
			
			public static int dravavex_str_alert_title_max_attachments = 2131755157;
			
			public static int dravavex_str_annotate = 2131755158;
			
			public static int dravavex_str_audio = 2131755159;
			
			public static int dravavex_str_bugreport_dismiss_cancel = 2131755160;
			
			public static int dravavex_str_bugreport_dismiss_discard = 2131755161;
			
			public static int dravavex_str_bugreport_dismiss_warning_message = 2131755162;
			
			public static int dravavex_str_bugreport_dismiss_warning_title = 2131755163;
			
			public static int dravavex_str_bugreport_file_size_limit_warning_message = 2131755164;
			
			public static int dravavex_str_bugreport_file_size_limit_warning_title = 2131755165;
			
			public static int dravavex_str_cancel = 2131755166;
			
			public static int dravavex_str_capturing_screenshot_error = 2131755167;
			
			public static int dravavex_str_conversations = 2131755168;
			
			public static int dravavex_str_dialog_message_preparing = 2131755169;
			
			public static int dravavex_str_dismiss = 2131755170;
			
			public static int dravavex_str_email_hint = 2131755171;
			
			public static int dravavex_str_empty = 2131755172;
			
			public static int dravavex_str_error_survey_without_answer = 2131755173;
			
			public static int dravavex_str_expected_results = 2131755174;
			
			public static int dravavex_str_features_request_header = 2131755175;
			
			public static int dravavex_str_features_request_ptr_loading_list_text = 2131755176;
			
			public static int dravavex_str_feedback_header = 2131755177;
			
			public static int dravavex_str_hint_enter_your_answer = 2131755178;
			
			public static int dravavex_str_hold_to_record = 2131755179;
			
			public static int dravavex_str_image = 2131755180;
			
			public static int dravavex_str_image_loading_error = 2131755181;
			
			public static int dravavex_str_invocation_dialog_title = 2131755182;
			
			public static int dravavex_str_messages = 2131755183;
			
			public static int dravavex_str_next = 2131755184;
			
			public static int dravavex_str_notification_title = 2131755185;
			
			public static int dravavex_str_notifications_body = 2131755186;
			
			public static int dravavex_str_ok = 2131755187;
			
			public static int dravavex_str_pick_media_chooser_title = 2131755188;
			
			public static int dravavex_str_pick_media_from_gallery = 2131755189;
			
			public static int dravavex_str_please_wait = 2131755190;
			
			public static int dravavex_str_plus = 2131755191;
			
			public static int dravavex_str_powered_by_dravavex = 2131755192;
			
			public static int dravavex_str_record_video = 2131755193;
			
			public static int dravavex_str_release_stop_record = 2131755194;
			
			public static int dravavex_str_reply = 2131755195;
			
			public static int dravavex_str_request_feature = 2131755196;
			
			public static int dravavex_str_send = 2131755197;
			
			public static int dravavex_str_sending_message_hint = 2131755198;
			
			public static int dravavex_str_shake_hint = 2131755199;
			
			public static int dravavex_str_steps_to_reproduce = 2131755200;
			
			public static int dravavex_str_success_note = 2131755201;
			
			public static int dravavex_str_survey_next = 2131755202;
			
			public static int dravavex_str_swipe_hint = 2131755203;
			
			public static int dravavex_str_take_screenshot = 2131755204;
			
			public static int dravavex_str_talk_to_us = 2131755205;
			
			public static int dravavex_str_thank_you = 2131755206;
			
			public static int dravavex_str_video = 2131755207;
			
			public static int dravavex_str_video_encoder_busy = 2131755208;
			
			public static int dravavex_str_video_encoding_error = 2131755209;
			
			public static int dravavex_str_video_length_limit_warning_message = 2131755210;
			
			public static int dravavex_str_video_length_limit_warning_title = 2131755211;
			
			public static int dravavex_str_video_player = 2131755212;
			
			public static int dravavex_str_video_recording_hint = 2131755213;
			
			public static int dravavex_survey_welcome_button = 2131755214;
			
			public static int dravavex_survey_welcome_feedback = 2131755215;
			
			public static int dravavex_survey_welcome_feedback_msg = 2131755216;
			
			public static int item_view_role_description = 2131755217;
			
			public static int material_slider_range_end = 2131755218;
			
			public static int material_slider_range_start = 2131755219;
			
			public static int mtrl_badge_numberless_content_description = 2131755220;
			
			public static int mtrl_chip_close_icon_content_description = 2131755221;
			
			public static int mtrl_exceed_max_badge_number_content_description = 2131755222;
			
			public static int mtrl_exceed_max_badge_number_suffix = 2131755223;
			
			public static int mtrl_picker_a11y_next_month = 2131755224;
			
			public static int mtrl_picker_a11y_prev_month = 2131755225;
			
			public static int mtrl_picker_announce_current_selection = 2131755226;
			
			public static int mtrl_picker_cancel = 2131755227;
			
			public static int mtrl_picker_confirm = 2131755228;
			
			public static int mtrl_picker_date_header_selected = 2131755229;
			
			public static int mtrl_picker_date_header_title = 2131755230;
			
			public static int mtrl_picker_date_header_unselected = 2131755231;
			
			public static int mtrl_picker_day_of_week_column_header = 2131755232;
			
			public static int mtrl_picker_invalid_format = 2131755233;
			
			public static int mtrl_picker_invalid_format_example = 2131755234;
			
			public static int mtrl_picker_invalid_format_use = 2131755235;
			
			public static int mtrl_picker_invalid_range = 2131755236;
			
			public static int mtrl_picker_navigate_to_year_description = 2131755237;
			
			public static int mtrl_picker_out_of_range = 2131755238;
			
			public static int mtrl_picker_range_header_only_end_selected = 2131755239;
			
			public static int mtrl_picker_range_header_only_start_selected = 2131755240;
			
			public static int mtrl_picker_range_header_selected = 2131755241;
			
			public static int mtrl_picker_range_header_title = 2131755242;
			
			public static int mtrl_picker_range_header_unselected = 2131755243;
			
			public static int mtrl_picker_save = 2131755244;
			
			public static int mtrl_picker_text_input_date_hint = 2131755245;
			
			public static int mtrl_picker_text_input_date_range_end_hint = 2131755246;
			
			public static int mtrl_picker_text_input_date_range_start_hint = 2131755247;
			
			public static int mtrl_picker_text_input_day_abbr = 2131755248;
			
			public static int mtrl_picker_text_input_month_abbr = 2131755249;
			
			public static int mtrl_picker_text_input_year_abbr = 2131755250;
			
			public static int mtrl_picker_toggle_to_calendar_input_mode = 2131755251;
			
			public static int mtrl_picker_toggle_to_day_selection = 2131755252;
			
			public static int mtrl_picker_toggle_to_text_input_mode = 2131755253;
			
			public static int mtrl_picker_toggle_to_year_selection = 2131755254;
			
			public static int password_toggle_content_description = 2131755255;
			
			public static int path_password_eye = 2131755256;
			
			public static int path_password_eye_mask_strike_through = 2131755257;
			
			public static int path_password_eye_mask_visible = 2131755258;
			
			public static int path_password_strike_through = 2131755259;
			
			public static int search_menu_title = 2131755260;
			
			public static int sort_by_recently_updated = 2131755261;
			
			public static int sort_by_top_rated = 2131755262;
			
			public static int status_bar_notification_info_overflow = 2131755263;
			
			public static int surveys_nps_btn_rate_us = 2131755264;
			
			public static int surveys_nps_less_likely = 2131755265;
			
			public static int surveys_nps_rate_us_message = 2131755266;
			
			public static int surveys_nps_very_likely = 2131755267;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
