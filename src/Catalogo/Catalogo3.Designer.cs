namespace Controles.Catalogo {
    partial class Catalogo3 {
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Catalogo3));
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista.Images.SetKeyName(0, "form_red.ico");
            this.Lista.Images.SetKeyName(1, "form_yellow.ico");
            this.Lista.Images.SetKeyName(2, "funnel.ico");
            this.Lista.Images.SetKeyName(3, "funnel_add.ico");
            this.Lista.Images.SetKeyName(4, "funnel_delete.ico");
            this.Lista.Images.SetKeyName(5, "funnel_down.ico");
            this.Lista.Images.SetKeyName(6, "funnel_new.ico");
            this.Lista.Images.SetKeyName(7, "funnel_preferences.ico");
            this.Lista.Images.SetKeyName(8, "funnel_up.ico");
            this.Lista.Images.SetKeyName(9, "garbage.ico");
            this.Lista.Images.SetKeyName(10, "garbage_empty.ico");
            this.Lista.Images.SetKeyName(11, "garbage_full.ico");
            this.Lista.Images.SetKeyName(12, "gauge.ico");
            this.Lista.Images.SetKeyName(13, "gear.ico");
            this.Lista.Images.SetKeyName(14, "gear_add.ico");
            this.Lista.Images.SetKeyName(15, "gear_connection.ico");
            this.Lista.Images.SetKeyName(16, "gear_delete.ico");
            this.Lista.Images.SetKeyName(17, "gear_error.ico");
            this.Lista.Images.SetKeyName(18, "gear_find.ico");
            this.Lista.Images.SetKeyName(19, "gear_forbidden.ico");
            this.Lista.Images.SetKeyName(20, "gear_information.ico");
            this.Lista.Images.SetKeyName(21, "gear_new.ico");
            this.Lista.Images.SetKeyName(22, "gear_ok.ico");
            this.Lista.Images.SetKeyName(23, "gear_pause.ico");
            this.Lista.Images.SetKeyName(24, "gear_preferences.ico");
            this.Lista.Images.SetKeyName(25, "gear_refresh.ico");
            this.Lista.Images.SetKeyName(26, "gear_replace.ico");
            this.Lista.Images.SetKeyName(27, "gear_run.ico");
            this.Lista.Images.SetKeyName(28, "gear_stop.ico");
            this.Lista.Images.SetKeyName(29, "gear_time.ico");
            this.Lista.Images.SetKeyName(30, "gear_view.ico");
            this.Lista.Images.SetKeyName(31, "gear_warning.ico");
            this.Lista.Images.SetKeyName(32, "gears.ico");
            this.Lista.Images.SetKeyName(33, "gears_pause.ico");
            this.Lista.Images.SetKeyName(34, "gears_preferences.ico");
            this.Lista.Images.SetKeyName(35, "gears_run.ico");
            this.Lista.Images.SetKeyName(36, "gears_stop.ico");
            this.Lista.Images.SetKeyName(37, "gears_view.ico");
            this.Lista.Images.SetKeyName(38, "ghost.ico");
            this.Lista.Images.SetKeyName(39, "goldbar.ico");
            this.Lista.Images.SetKeyName(40, "goldbar_add.ico");
            this.Lista.Images.SetKeyName(41, "goldbar_delete.ico");
            this.Lista.Images.SetKeyName(42, "goldbars.ico");
            this.Lista.Images.SetKeyName(43, "graphics-tablet.ico");
            this.Lista.Images.SetKeyName(44, "hammer.ico");
            this.Lista.Images.SetKeyName(45, "handheld_device.ico");
            this.Lista.Images.SetKeyName(46, "harddisk.ico");
            this.Lista.Images.SetKeyName(47, "harddisk_add.ico");
            this.Lista.Images.SetKeyName(48, "harddisk_delete.ico");
            this.Lista.Images.SetKeyName(49, "harddisk_network.ico");
            this.Lista.Images.SetKeyName(50, "hat_gray.ico");
            this.Lista.Images.SetKeyName(51, "hat_green.ico");
            this.Lista.Images.SetKeyName(52, "hat_red.ico");
            this.Lista.Images.SetKeyName(53, "hat_white.ico");
            this.Lista.Images.SetKeyName(54, "headphones.ico");
            this.Lista.Images.SetKeyName(55, "headset.ico");
            this.Lista.Images.SetKeyName(56, "heart.ico");
            this.Lista.Images.SetKeyName(57, "heart_add.ico");
            this.Lista.Images.SetKeyName(58, "heart_broken.ico");
            this.Lista.Images.SetKeyName(59, "heart_delete.ico");
            this.Lista.Images.SetKeyName(60, "heart_new.ico");
            this.Lista.Images.SetKeyName(61, "heart_preferences.ico");
            this.Lista.Images.SetKeyName(62, "help.ico");
            this.Lista.Images.SetKeyName(63, "help_earth.ico");
            this.Lista.Images.SetKeyName(64, "help2.ico");
            this.Lista.Images.SetKeyName(65, "history.ico");
            this.Lista.Images.SetKeyName(66, "history_add.ico");
            this.Lista.Images.SetKeyName(67, "history_delete.ico");
            this.Lista.Images.SetKeyName(68, "history2.ico");
            this.Lista.Images.SetKeyName(69, "home.ico");
            this.Lista.Images.SetKeyName(70, "hourglass.ico");
            this.Lista.Images.SetKeyName(71, "house.ico");
            this.Lista.Images.SetKeyName(72, "houses.ico");
            this.Lista.Images.SetKeyName(73, "icecube.ico");
            this.Lista.Images.SetKeyName(74, "id_card.ico");
            this.Lista.Images.SetKeyName(75, "id_card_add.ico");
            this.Lista.Images.SetKeyName(76, "id_card_delete.ico");
            this.Lista.Images.SetKeyName(77, "id_card_error.ico");
            this.Lista.Images.SetKeyName(78, "id_card_information.ico");
            this.Lista.Images.SetKeyName(79, "id_card_new.ico");
            this.Lista.Images.SetKeyName(80, "id_card_ok.ico");
            this.Lista.Images.SetKeyName(81, "id_card_preferences.ico");
            this.Lista.Images.SetKeyName(82, "id_card_view.ico");
            this.Lista.Images.SetKeyName(83, "id_card_warning.ico");
            this.Lista.Images.SetKeyName(84, "id_card2.ico");
            this.Lista.Images.SetKeyName(85, "id_cards.ico");
            this.Lista.Images.SetKeyName(86, "import1.ico");
            this.Lista.Images.SetKeyName(87, "import2.ico");
            this.Lista.Images.SetKeyName(88, "inbox.ico");
            this.Lista.Images.SetKeyName(89, "inbox_into.ico");
            this.Lista.Images.SetKeyName(90, "index.ico");
            this.Lista.Images.SetKeyName(91, "index_add.ico");
            this.Lista.Images.SetKeyName(92, "index_delete.ico");
            this.Lista.Images.SetKeyName(93, "index_down.ico");
            this.Lista.Images.SetKeyName(94, "index_new.ico");
            this.Lista.Images.SetKeyName(95, "index_preferences.ico");
            this.Lista.Images.SetKeyName(96, "index_refresh.ico");
            this.Lista.Images.SetKeyName(97, "index_replace.ico");
            this.Lista.Images.SetKeyName(98, "index_up.ico");
            this.Lista.Images.SetKeyName(99, "index_view.ico");
            this.Lista.Images.SetKeyName(100, "information.ico");
            this.Lista.Images.SetKeyName(101, "jar.ico");
            this.Lista.Images.SetKeyName(102, "jar_add.ico");
            this.Lista.Images.SetKeyName(103, "jar_bean.ico");
            this.Lista.Images.SetKeyName(104, "jar_bean_add.ico");
            this.Lista.Images.SetKeyName(105, "jar_bean_delete.ico");
            this.Lista.Images.SetKeyName(106, "jar_bean_enterprise.ico");
            this.Lista.Images.SetKeyName(107, "jar_bean_enterprise_add.ico");
            this.Lista.Images.SetKeyName(108, "jar_bean_enterprise_delete.ico");
            this.Lista.Images.SetKeyName(109, "jar_bean_enterprise_preferences.ico");
            this.Lista.Images.SetKeyName(110, "jar_bean_enterprise_view.ico");
            this.Lista.Images.SetKeyName(111, "jar_bean_into.ico");
            this.Lista.Images.SetKeyName(112, "jar_bean_new.ico");
            this.Lista.Images.SetKeyName(113, "jar_bean_out.ico");
            this.Lista.Images.SetKeyName(114, "jar_bean_preferences.ico");
            this.Lista.Images.SetKeyName(115, "jar_bean_view.ico");
            this.Lista.Images.SetKeyName(116, "jar_delete.ico");
            this.Lista.Images.SetKeyName(117, "jar_into.ico");
            this.Lista.Images.SetKeyName(118, "jar_new.ico");
            this.Lista.Images.SetKeyName(119, "jar_out.ico");
            this.Lista.Images.SetKeyName(120, "jar_preferences.ico");
            this.Lista.Images.SetKeyName(121, "jar_view.ico");
            this.Lista.Images.SetKeyName(122, "joystick.ico");
            this.Lista.Images.SetKeyName(123, "key1.ico");
            this.Lista.Images.SetKeyName(124, "key1_add.ico");
            this.Lista.Images.SetKeyName(125, "key1_delete.ico");
            this.Lista.Images.SetKeyName(126, "key1_preferences.ico");
            this.Lista.Images.SetKeyName(127, "key2.ico");
            this.Lista.Images.SetKeyName(128, "keyboard.ico");
            this.Lista.Images.SetKeyName(129, "keyboard_cordless.ico");
            this.Lista.Images.SetKeyName(130, "keyboard_key.ico");
            this.Lista.Images.SetKeyName(131, "keyboard2.ico");
            this.Lista.Images.SetKeyName(132, "keyboard2_cordless.ico");
            this.Lista.Images.SetKeyName(133, "keys.ico");
            this.Lista.Images.SetKeyName(134, "laptop.ico");
            this.Lista.Images.SetKeyName(135, "laptop2.ico");
            this.Lista.Images.SetKeyName(136, "laserpointer.ico");
            this.Lista.Images.SetKeyName(137, "layout_center.ico");
            this.Lista.Images.SetKeyName(138, "layout_east.ico");
            this.Lista.Images.SetKeyName(139, "layout_horizontal.ico");
            this.Lista.Images.SetKeyName(140, "layout_north.ico");
            this.Lista.Images.SetKeyName(141, "layout_northeast.ico");
            this.Lista.Images.SetKeyName(142, "layout_northwest.ico");
            this.Lista.Images.SetKeyName(143, "layout_south.ico");
            this.Lista.Images.SetKeyName(144, "layout_southeast.ico");
            this.Lista.Images.SetKeyName(145, "layout_southwest.ico");
            this.Lista.Images.SetKeyName(146, "layout_vertical.ico");
            this.Lista.Images.SetKeyName(147, "layout_west.ico");
            this.Lista.Images.SetKeyName(148, "lifebelt.ico");
            this.Lista.Images.SetKeyName(149, "lightbulb.ico");
            this.Lista.Images.SetKeyName(150, "lightbulb_on.ico");
            this.Lista.Images.SetKeyName(151, "line-chart.ico");
            this.Lista.Images.SetKeyName(152, "link.ico");
            this.Lista.Images.SetKeyName(153, "link_add.ico");
            this.Lista.Images.SetKeyName(154, "link_delete.ico");
            this.Lista.Images.SetKeyName(155, "link_new.ico");
            this.Lista.Images.SetKeyName(156, "lock.ico");
            this.Lista.Images.SetKeyName(157, "lock_add.ico");
            this.Lista.Images.SetKeyName(158, "lock_delete.ico");
            this.Lista.Images.SetKeyName(159, "lock_error.ico");
            this.Lista.Images.SetKeyName(160, "lock_information.ico");
            this.Lista.Images.SetKeyName(161, "lock_new.ico");
            this.Lista.Images.SetKeyName(162, "lock_ok.ico");
            this.Lista.Images.SetKeyName(163, "lock_open.ico");
            this.Lista.Images.SetKeyName(164, "lock_preferences.ico");
            this.Lista.Images.SetKeyName(165, "lock_time.ico");
            this.Lista.Images.SetKeyName(166, "lock_view.ico");
            this.Lista.Images.SetKeyName(167, "lock_warning.ico");
            this.Lista.Images.SetKeyName(168, "lock2.ico");
            this.Lista.Images.SetKeyName(169, "loudspeaker.ico");
            this.Lista.Images.SetKeyName(170, "loudspeaker_network.ico");
            this.Lista.Images.SetKeyName(171, "loudspeaker_preferences.ico");
            this.Lista.Images.SetKeyName(172, "loudspeaker2.ico");
            this.Lista.Images.SetKeyName(173, "magic-wand.ico");
            this.Lista.Images.SetKeyName(174, "magic-wand2.ico");
            this.Lista.Images.SetKeyName(175, "mail.ico");
            this.Lista.Images.SetKeyName(176, "mail_add.ico");
            this.Lista.Images.SetKeyName(177, "mail_attachment.ico");
            this.Lista.Images.SetKeyName(178, "mail_delete.ico");
            this.Lista.Images.SetKeyName(179, "mail_earth.ico");
            this.Lista.Images.SetKeyName(180, "mail_exchange.ico");
            this.Lista.Images.SetKeyName(181, "mail_find.ico");
            this.Lista.Images.SetKeyName(182, "mail_forward.ico");
            this.Lista.Images.SetKeyName(183, "mail_into.ico");
            this.Lista.Images.SetKeyName(184, "mail_lock.ico");
            this.Lista.Images.SetKeyName(185, "mail_new.ico");
            this.Lista.Images.SetKeyName(186, "mail_out.ico");
            this.Lista.Images.SetKeyName(187, "mail_preferences.ico");
            this.Lista.Images.SetKeyName(188, "mail_server.ico");
            this.Lista.Images.SetKeyName(189, "mail_view.ico");
            this.Lista.Images.SetKeyName(190, "mail_write.ico");
            this.Lista.Images.SetKeyName(191, "mail2.ico");
            this.Lista.Images.SetKeyName(192, "mail2_view.ico");
            this.Lista.Images.SetKeyName(193, "mailbox_empty.ico");
            this.Lista.Images.SetKeyName(194, "mailbox_full.ico");
            this.Lista.Images.SetKeyName(195, "masks.ico");
            this.Lista.Images.SetKeyName(196, "mda.ico");
            this.Lista.Images.SetKeyName(197, "media_beginning.ico");
            this.Lista.Images.SetKeyName(198, "media_end.ico");
            this.Lista.Images.SetKeyName(199, "media_fast_forward.ico");
            this.Lista.Images.SetKeyName(200, "media_pause.ico");
            this.Lista.Images.SetKeyName(201, "media_play.ico");
            this.Lista.Images.SetKeyName(202, "media_play_green.ico");
            this.Lista.Images.SetKeyName(203, "media_rewind.ico");
            this.Lista.Images.SetKeyName(204, "media_step_back.ico");
            this.Lista.Images.SetKeyName(205, "media_step_forward.ico");
            this.Lista.Images.SetKeyName(206, "media_stop.ico");
            this.Lista.Images.SetKeyName(207, "media_stop_red.ico");
            this.Lista.Images.SetKeyName(208, "megaphone.ico");
            this.Lista.Images.SetKeyName(209, "message.ico");
            this.Lista.Images.SetKeyName(210, "message_add.ico");
            this.Lista.Images.SetKeyName(211, "message_delete.ico");
            this.Lista.Images.SetKeyName(212, "message_edit.ico");
            this.Lista.Images.SetKeyName(213, "messages.ico");
            this.Lista.Images.SetKeyName(214, "microphone1.ico");
            this.Lista.Images.SetKeyName(215, "microphone2.ico");
            this.Lista.Images.SetKeyName(216, "mobilephone1.ico");
            this.Lista.Images.SetKeyName(217, "mobilephone2.ico");
            this.Lista.Images.SetKeyName(218, "mobilephone3.ico");
            this.Lista.Images.SetKeyName(219, "modem.ico");
            this.Lista.Images.SetKeyName(220, "modem_earth.ico");
            this.Lista.Images.SetKeyName(221, "money.ico");
            this.Lista.Images.SetKeyName(222, "money_envelope.ico");
            this.Lista.Images.SetKeyName(223, "money2.ico");
            this.Lista.Images.SetKeyName(224, "moneybag.ico");
            this.Lista.Images.SetKeyName(225, "moneybag_dollar.ico");
            this.Lista.Images.SetKeyName(226, "moneybag_euro.ico");
            this.Lista.Images.SetKeyName(227, "monitor.ico");
            this.Lista.Images.SetKeyName(228, "monitor_brush.ico");
            this.Lista.Images.SetKeyName(229, "monitor_preferences.ico");
            this.Lista.Images.SetKeyName(230, "monitor_rgb.ico");
            this.Lista.Images.SetKeyName(231, "monitor_sleep.ico");
            this.Lista.Images.SetKeyName(232, "monitor2.ico");
            this.Lista.Images.SetKeyName(233, "mouse.ico");
            this.Lista.Images.SetKeyName(234, "mouse2.ico");
            this.Lista.Images.SetKeyName(235, "movie.ico");
            this.Lista.Images.SetKeyName(236, "movie_pause.ico");
            this.Lista.Images.SetKeyName(237, "movie_run.ico");
            this.Lista.Images.SetKeyName(238, "movie_stop.ico");
            this.Lista.Images.SetKeyName(239, "movie_view.ico");
            this.Lista.Images.SetKeyName(240, "music.ico");
            this.Lista.Images.SetKeyName(241, "nav_down_blue.ico");
            this.Lista.Images.SetKeyName(242, "nav_down_green.ico");
            this.Lista.Images.SetKeyName(243, "nav_down_left_blue.ico");
            this.Lista.Images.SetKeyName(244, "nav_down_left_green.ico");
            this.Lista.Images.SetKeyName(245, "nav_down_left_red.ico");
            this.Lista.Images.SetKeyName(246, "nav_down_red.ico");
            this.Lista.Images.SetKeyName(247, "nav_down_right_blue.ico");
            this.Lista.Images.SetKeyName(248, "nav_down_right_green.ico");
            this.Lista.Images.SetKeyName(249, "nav_down_right_red.ico");
            // 
            // Catalogo3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Catalogo3";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ImageList Lista;
    }
}
