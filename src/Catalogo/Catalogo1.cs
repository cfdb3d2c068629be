/*
 * A user control whose only job is to hold a public ImageList, Lista, filled from the embedded
 * resource stream, with each image keyed by its icon file name so callers can pick one by key or
 * index.
 */
using System.ComponentModel; 
using System.Drawing; 


using System.Windows.Forms; 


namespace Controles.Catalogo
{
    public class Catalogo1 : System.Windows.Forms.UserControl
    {
        

        /// <summary>
        /// Holds 250 images with indices 0 to 249, each key set in stream order.
        /// </summary>
        public System.Windows.Forms.ImageList Lista;
        
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
                        this.components = new System.ComponentModel.Container();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Catalogo1));
                        this.Lista = new System.Windows.Forms.ImageList(this.components);
                        this.SuspendLayout();
            // 
            // Lista
            // 
                        this.Lista.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream"));
                        this.Lista.TransparentColor = System.Drawing.Color.Transparent;
                        this.Lista.Images.SetKeyName(0, "about.ico");
                        this.Lista.Images.SetKeyName(1, "add.ico");
                        this.Lista.Images.SetKeyName(2, "add2.ico");
                        this.Lista.Images.SetKeyName(3, "address_book.ico");
                        this.Lista.Images.SetKeyName(4, "address_book2.ico");
                        this.Lista.Images.SetKeyName(5, "address_book3.ico");
                        this.Lista.Images.SetKeyName(6, "alarmclock.ico");
                        this.Lista.Images.SetKeyName(7, "alarmclock_pause.ico");
                        this.Lista.Images.SetKeyName(8, "alarmclock_preferences.ico");
                        this.Lista.Images.SetKeyName(9, "alarmclock_run.ico");
                        this.Lista.Images.SetKeyName(10, "alarmclock_stop.ico");
                        this.Lista.Images.SetKeyName(11, "angel.ico");
                        this.Lista.Images.SetKeyName(12, "application.ico");
                        this.Lista.Images.SetKeyName(13, "application_add.ico");
                        this.Lista.Images.SetKeyName(14, "application_certificate.ico");
                        this.Lista.Images.SetKeyName(15, "application_connection.ico");
                        this.Lista.Images.SetKeyName(16, "application_delete.ico");
                        this.Lista.Images.SetKeyName(17, "application_enterprise.ico");
                        this.Lista.Images.SetKeyName(18, "application_enterprise_add.ico");
                        this.Lista.Images.SetKeyName(19, "application_enterprise_certificate.ico");
                        this.Lista.Images.SetKeyName(20, "application_enterprise_delete.ico");
                        this.Lista.Images.SetKeyName(21, "application_enterprise_new.ico");
                        this.Lista.Images.SetKeyName(22, "application_enterprise_preferences.ico");
                        this.Lista.Images.SetKeyName(23, "application_enterprise_run.ico");
                        this.Lista.Images.SetKeyName(24, "application_enterprise_stop.ico");
                        this.Lista.Images.SetKeyName(25, "application_enterprise_view.ico");
                        this.Lista.Images.SetKeyName(26, "application_error.ico");
                        this.Lista.Images.SetKeyName(27, "application_information.ico");
                        this.Lista.Images.SetKeyName(28, "application_lock.ico");
                        this.Lista.Images.SetKeyName(29, "application_network.ico");
                        this.Lista.Images.SetKeyName(30, "application_new.ico");
                        this.Lista.Images.SetKeyName(31, "application_ok.ico");
                        this.Lista.Images.SetKeyName(32, "application_preferences.ico");
                        this.Lista.Images.SetKeyName(33, "application_run.ico");
                        this.Lista.Images.SetKeyName(34, "application_server.ico");
                        this.Lista.Images.SetKeyName(35, "application_server_add.ico");
                        this.Lista.Images.SetKeyName(36, "application_server_delete.ico");
                        this.Lista.Images.SetKeyName(37, "application_server_new.ico");
                        this.Lista.Images.SetKeyName(38, "application_server_preferences.ico");
                        this.Lista.Images.SetKeyName(39, "application_server_run.ico");
                        this.Lista.Images.SetKeyName(40, "application_server_stop.ico");
                        this.Lista.Images.SetKeyName(41, "application_stop.ico");
                        this.Lista.Images.SetKeyName(42, "application_view.ico");
                        this.Lista.Images.SetKeyName(43, "application_warning.ico");
                        this.Lista.Images.SetKeyName(44, "arrow_down_blue.ico");
                        this.Lista.Images.SetKeyName(45, "arrow_down_green.ico");
                        this.Lista.Images.SetKeyName(46, "arrow_left_blue.ico");
                        this.Lista.Images.SetKeyName(47, "arrow_left_green.ico");
                        this.Lista.Images.SetKeyName(48, "arrow_right_blue.ico");
                        this.Lista.Images.SetKeyName(49, "arrow_right_green.ico");
                        this.Lista.Images.SetKeyName(50, "arrow_up_blue.ico");
                        this.Lista.Images.SetKeyName(51, "arrow_up_green.ico");
                        this.Lista.Images.SetKeyName(52, "atom.ico");
                        this.Lista.Images.SetKeyName(53, "auction_hammer.ico");
                        this.Lista.Images.SetKeyName(54, "battery.ico");
                        this.Lista.Images.SetKeyName(55, "battery_add.ico");
                        this.Lista.Images.SetKeyName(56, "battery_connection.ico");
                        this.Lista.Images.SetKeyName(57, "battery_delete.ico");
                        this.Lista.Images.SetKeyName(58, "battery_ok.ico");
                        this.Lista.Images.SetKeyName(59, "battery_preferences.ico");
                        this.Lista.Images.SetKeyName(60, "battery_warning.ico");
                        this.Lista.Images.SetKeyName(61, "bell.ico");
                        this.Lista.Images.SetKeyName(62, "bomb.ico");
                        this.Lista.Images.SetKeyName(63, "book_blue.ico");
                        this.Lista.Images.SetKeyName(64, "book_blue_add.ico");
                        this.Lista.Images.SetKeyName(65, "book_blue_delete.ico");
                        this.Lista.Images.SetKeyName(66, "book_blue_find.ico");
                        this.Lista.Images.SetKeyName(67, "book_blue_new.ico");
                        this.Lista.Images.SetKeyName(68, "book_blue_next.ico");
                        this.Lista.Images.SetKeyName(69, "book_blue_preferences.ico");
                        this.Lista.Images.SetKeyName(70, "book_blue_previous.ico");
                        this.Lista.Images.SetKeyName(71, "book_blue_view.ico");
                        this.Lista.Images.SetKeyName(72, "book_green.ico");
                        this.Lista.Images.SetKeyName(73, "book_open.ico");
                        this.Lista.Images.SetKeyName(74, "book_red.ico");
                        this.Lista.Images.SetKeyName(75, "book_yellow.ico");
                        this.Lista.Images.SetKeyName(76, "bookmark.ico");
                        this.Lista.Images.SetKeyName(77, "bookmark_add.ico");
                        this.Lista.Images.SetKeyName(78, "bookmark_delete.ico");
                        this.Lista.Images.SetKeyName(79, "bookmark_down.ico");
                        this.Lista.Images.SetKeyName(80, "bookmark_new.ico");
                        this.Lista.Images.SetKeyName(81, "bookmark_preferences.ico");
                        this.Lista.Images.SetKeyName(82, "bookmark_up.ico");
                        this.Lista.Images.SetKeyName(83, "bookmarks.ico");
                        this.Lista.Images.SetKeyName(84, "bookmarks_preferences.ico");
                        this.Lista.Images.SetKeyName(85, "books.ico");
                        this.Lista.Images.SetKeyName(86, "books_preferences.ico");
                        this.Lista.Images.SetKeyName(87, "bottle.ico");
                        this.Lista.Images.SetKeyName(88, "box.ico");
                        this.Lista.Images.SetKeyName(89, "box_add.ico");
                        this.Lista.Images.SetKeyName(90, "box_closed.ico");
                        this.Lista.Images.SetKeyName(91, "box_delete.ico");
                        this.Lista.Images.SetKeyName(92, "box_into.ico");
                        this.Lista.Images.SetKeyName(93, "box_new.ico");
                        this.Lista.Images.SetKeyName(94, "box_next.ico");
                        this.Lista.Images.SetKeyName(95, "box_out.ico");
                        this.Lista.Images.SetKeyName(96, "box_preferences.ico");
                        this.Lista.Images.SetKeyName(97, "box_previous.ico");
                        this.Lista.Images.SetKeyName(98, "box_software.ico");
                        this.Lista.Images.SetKeyName(99, "box_tall.ico");
                        this.Lista.Images.SetKeyName(100, "box_view.ico");
                        this.Lista.Images.SetKeyName(101, "box_white.ico");
                        this.Lista.Images.SetKeyName(102, "branch.ico");
                        this.Lista.Images.SetKeyName(103, "branch_delete.ico");
                        this.Lista.Images.SetKeyName(104, "branch_element.ico");
                        this.Lista.Images.SetKeyName(105, "branch_element_new.ico");
                        this.Lista.Images.SetKeyName(106, "branch_find.ico");
                        this.Lista.Images.SetKeyName(107, "branch_view.ico");
                        this.Lista.Images.SetKeyName(108, "breakpoint.ico");
                        this.Lista.Images.SetKeyName(109, "breakpoint_add.ico");
                        this.Lista.Images.SetKeyName(110, "breakpoint_delete.ico");
                        this.Lista.Images.SetKeyName(111, "breakpoint_down.ico");
                        this.Lista.Images.SetKeyName(112, "breakpoint_find.ico");
                        this.Lista.Images.SetKeyName(113, "breakpoint_into.ico");
                        this.Lista.Images.SetKeyName(114, "breakpoint_new.ico");
                        this.Lista.Images.SetKeyName(115, "breakpoint_run.ico");
                        this.Lista.Images.SetKeyName(116, "breakpoint_selection.ico");
                        this.Lista.Images.SetKeyName(117, "breakpoint_selection_delete.ico");
                        this.Lista.Images.SetKeyName(118, "breakpoint_up.ico");
                        this.Lista.Images.SetKeyName(119, "breakpoints.ico");
                        this.Lista.Images.SetKeyName(120, "breakpoints_delete.ico");
                        this.Lista.Images.SetKeyName(121, "briefcase.ico");
                        this.Lista.Images.SetKeyName(122, "briefcase_document.ico");
                        this.Lista.Images.SetKeyName(123, "briefcase_into.ico");
                        this.Lista.Images.SetKeyName(124, "briefcase_out.ico");
                        this.Lista.Images.SetKeyName(125, "briefcase_view.ico");
                        this.Lista.Images.SetKeyName(126, "briefcase2.ico");
                        this.Lista.Images.SetKeyName(127, "briefcase2_document.ico");
                        this.Lista.Images.SetKeyName(128, "briefcase2_view.ico");
                        this.Lista.Images.SetKeyName(129, "brush1.ico");
                        this.Lista.Images.SetKeyName(130, "brush2.ico");
                        this.Lista.Images.SetKeyName(131, "brush3.ico");
                        this.Lista.Images.SetKeyName(132, "brush4.ico");
                        this.Lista.Images.SetKeyName(133, "bug_green.ico");
                        this.Lista.Images.SetKeyName(134, "bug_red.ico");
                        this.Lista.Images.SetKeyName(135, "bug_yellow.ico");
                        this.Lista.Images.SetKeyName(136, "bug-mail.ico");
                        this.Lista.Images.SetKeyName(137, "businessman.ico");
                        this.Lista.Images.SetKeyName(138, "businessman_add.ico");
                        this.Lista.Images.SetKeyName(139, "businessman_delete.ico");
                        this.Lista.Images.SetKeyName(140, "businessman_find.ico");
                        this.Lista.Images.SetKeyName(141, "businessman_preferences.ico");
                        this.Lista.Images.SetKeyName(142, "businessman_view.ico");
                        this.Lista.Images.SetKeyName(143, "businessman2.ico");
                        this.Lista.Images.SetKeyName(144, "businessmen.ico");
                        this.Lista.Images.SetKeyName(145, "cabinet.ico");
                        this.Lista.Images.SetKeyName(146, "calculator.ico");
                        this.Lista.Images.SetKeyName(147, "calendar.ico");
                        this.Lista.Images.SetKeyName(148, "calendar_down.ico");
                        this.Lista.Images.SetKeyName(149, "calendar_preferences.ico");
                        this.Lista.Images.SetKeyName(150, "calendar_up.ico");
                        this.Lista.Images.SetKeyName(151, "camera.ico");
                        this.Lista.Images.SetKeyName(152, "camera2.ico");
                        this.Lista.Images.SetKeyName(153, "candle.ico");
                        this.Lista.Images.SetKeyName(154, "carabiner.ico");
                        this.Lista.Images.SetKeyName(155, "cashier.ico");
                        this.Lista.Images.SetKeyName(156, "cd.ico");
                        this.Lista.Images.SetKeyName(157, "cd_add.ico");
                        this.Lista.Images.SetKeyName(158, "cd_delete.ico");
                        this.Lista.Images.SetKeyName(159, "cd_gold.ico");
                        this.Lista.Images.SetKeyName(160, "cd_into.ico");
                        this.Lista.Images.SetKeyName(161, "cd_music.ico");
                        this.Lista.Images.SetKeyName(162, "cd_new.ico");
                        this.Lista.Images.SetKeyName(163, "cd_out.ico");
                        this.Lista.Images.SetKeyName(164, "cd_pause.ico");
                        this.Lista.Images.SetKeyName(165, "cd_run.ico");
                        this.Lista.Images.SetKeyName(166, "cd_stop.ico");
                        this.Lista.Images.SetKeyName(167, "certificate.ico");
                        this.Lista.Images.SetKeyName(168, "certificate_add.ico");
                        this.Lista.Images.SetKeyName(169, "certificate_broken.ico");
                        this.Lista.Images.SetKeyName(170, "certificate_delete.ico");
                        this.Lista.Images.SetKeyName(171, "certificate_error.ico");
                        this.Lista.Images.SetKeyName(172, "certificate_information.ico");
                        this.Lista.Images.SetKeyName(173, "certificate_new.ico");
                        this.Lista.Images.SetKeyName(174, "certificate_ok.ico");
                        this.Lista.Images.SetKeyName(175, "certificate_preferences.ico");
                        this.Lista.Images.SetKeyName(176, "certificate_refresh.ico");
                        this.Lista.Images.SetKeyName(177, "certificate_view.ico");
                        this.Lista.Images.SetKeyName(178, "certificate_warning.ico");
                        this.Lista.Images.SetKeyName(179, "chart.ico");
                        this.Lista.Images.SetKeyName(180, "check.ico");
                        this.Lista.Images.SetKeyName(181, "check2.ico");
                        this.Lista.Images.SetKeyName(182, "checks.ico");
                        this.Lista.Images.SetKeyName(183, "chest.ico");
                        this.Lista.Images.SetKeyName(184, "chest_into.ico");
                        this.Lista.Images.SetKeyName(185, "chest_out.ico");
                        this.Lista.Images.SetKeyName(186, "chrystal_ball.ico");
                        this.Lista.Images.SetKeyName(187, "client_network.ico");
                        this.Lista.Images.SetKeyName(188, "clients.ico");
                        this.Lista.Images.SetKeyName(189, "clipboard.ico");
                        this.Lista.Images.SetKeyName(190, "clipboard_empty.ico");
                        this.Lista.Images.SetKeyName(191, "clipboard_next.ico");
                        this.Lista.Images.SetKeyName(192, "clipboard_next_down.ico");
                        this.Lista.Images.SetKeyName(193, "clock.ico");
                        this.Lista.Images.SetKeyName(194, "clock_pause.ico");
                        this.Lista.Images.SetKeyName(195, "clock_preferences.ico");
                        this.Lista.Images.SetKeyName(196, "clock_refresh.ico");
                        this.Lista.Images.SetKeyName(197, "clock_reset.ico");
                        this.Lista.Images.SetKeyName(198, "clock_run.ico");
                        this.Lista.Images.SetKeyName(199, "clock_stop.ico");
                        this.Lista.Images.SetKeyName(200, "coffeebean.ico");
                        this.Lista.Images.SetKeyName(201, "coffeebean_add.ico");
                        this.Lista.Images.SetKeyName(202, "coffeebean_delete.ico");
                        this.Lista.Images.SetKeyName(203, "coffeebean_enterprise.ico");
                        this.Lista.Images.SetKeyName(204, "coffeebean_enterprise_add.ico");
                        this.Lista.Images.SetKeyName(205, "coffeebean_enterprise_delete.ico");
                        this.Lista.Images.SetKeyName(206, "coffeebean_enterprise_new.ico");
                        this.Lista.Images.SetKeyName(207, "coffeebean_enterprise_preferences.ico");
                        this.Lista.Images.SetKeyName(208, "coffeebean_enterprise_view.ico");
                        this.Lista.Images.SetKeyName(209, "coffeebean_new.ico");
                        this.Lista.Images.SetKeyName(210, "coffeebean_preferences.ico");
                        this.Lista.Images.SetKeyName(211, "coffeebean_view.ico");
                        this.Lista.Images.SetKeyName(212, "colors.ico");
                        this.Lista.Images.SetKeyName(213, "column.ico");
                        this.Lista.Images.SetKeyName(214, "column_add.ico");
                        this.Lista.Images.SetKeyName(215, "column_add_after.ico");
                        this.Lista.Images.SetKeyName(216, "column_add_before.ico");
                        this.Lista.Images.SetKeyName(217, "column_delete.ico");
                        this.Lista.Images.SetKeyName(218, "column_preferences.ico");
                        this.Lista.Images.SetKeyName(219, "column-chart.ico");
                        this.Lista.Images.SetKeyName(220, "compass.ico");
                        this.Lista.Images.SetKeyName(221, "component.ico");
                        this.Lista.Images.SetKeyName(222, "component_add.ico");
                        this.Lista.Images.SetKeyName(223, "component_delete.ico");
                        this.Lista.Images.SetKeyName(224, "component_edit.ico");
                        this.Lista.Images.SetKeyName(225, "component_find.ico");
                        this.Lista.Images.SetKeyName(226, "component_green.ico");
                        this.Lista.Images.SetKeyName(227, "component_new.ico");
                        this.Lista.Images.SetKeyName(228, "component_preferences.ico");
                        this.Lista.Images.SetKeyName(229, "component_red.ico");
                        this.Lista.Images.SetKeyName(230, "component_replace.ico");
                        this.Lista.Images.SetKeyName(231, "component_view.ico");
                        this.Lista.Images.SetKeyName(232, "component_yellow.ico");
                        this.Lista.Images.SetKeyName(233, "components.ico");
                        this.Lista.Images.SetKeyName(234, "console.ico");
                        this.Lista.Images.SetKeyName(235, "console_network.ico");
                        this.Lista.Images.SetKeyName(236, "contract.ico");
                        this.Lista.Images.SetKeyName(237, "cookies.ico");
                        this.Lista.Images.SetKeyName(238, "cookies_delete.ico");
                        this.Lista.Images.SetKeyName(239, "cookies_preferences.ico");
                        this.Lista.Images.SetKeyName(240, "cookies_view.ico");
                        this.Lista.Images.SetKeyName(241, "copy.ico");
                        this.Lista.Images.SetKeyName(242, "cpu.ico");
                        this.Lista.Images.SetKeyName(243, "cpu_connection.ico");
                        this.Lista.Images.SetKeyName(244, "cpu_preferences.ico");
                        this.Lista.Images.SetKeyName(245, "cpu_run.ico");
                        this.Lista.Images.SetKeyName(246, "cpu_stop.ico");
                        this.Lista.Images.SetKeyName(247, "cpu_time.ico");
                        this.Lista.Images.SetKeyName(248, "cpu_view.ico");
                        this.Lista.Images.SetKeyName(249, "creditcards.ico");
                        // 
                        // Catalogo1
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Name = "Catalogo1";
                        this.ResumeLayout(false);
                    }
        private System.ComponentModel.IContainer components = null;
        

        public Catalogo1()
        {
            InitializeComponent();
        }
    }
}
