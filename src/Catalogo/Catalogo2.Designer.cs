namespace Controles.Catalogo
{
    partial class Catalogo2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Catalogo2));
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista.Images.SetKeyName(0, "cube_blue.ico");
            this.Lista.Images.SetKeyName(1, "cube_blue_add.ico");
            this.Lista.Images.SetKeyName(2, "cube_blue_delete.ico");
            this.Lista.Images.SetKeyName(3, "cube_blue_new.ico");
            this.Lista.Images.SetKeyName(4, "cube_blue_preferences.ico");
            this.Lista.Images.SetKeyName(5, "cube_green.ico");
            this.Lista.Images.SetKeyName(6, "cube_green_add.ico");
            this.Lista.Images.SetKeyName(7, "cube_green_delete.ico");
            this.Lista.Images.SetKeyName(8, "cube_green_new.ico");
            this.Lista.Images.SetKeyName(9, "cube_green_preferences.ico");
            this.Lista.Images.SetKeyName(10, "cube_molecule.ico");
            this.Lista.Images.SetKeyName(11, "cube_molecule_add.ico");
            this.Lista.Images.SetKeyName(12, "cube_molecule_delete.ico");
            this.Lista.Images.SetKeyName(13, "cube_molecule_new.ico");
            this.Lista.Images.SetKeyName(14, "cube_molecule_preferences.ico");
            this.Lista.Images.SetKeyName(15, "cube_molecule_view.ico");
            this.Lista.Images.SetKeyName(16, "cube_yellow.ico");
            this.Lista.Images.SetKeyName(17, "cube_yellow_add.ico");
            this.Lista.Images.SetKeyName(18, "cube_yellow_delete.ico");
            this.Lista.Images.SetKeyName(19, "cube_yellow_new.ico");
            this.Lista.Images.SetKeyName(20, "cube_yellow_preferences.ico");
            this.Lista.Images.SetKeyName(21, "cubes.ico");
            this.Lista.Images.SetKeyName(22, "cubes_blue.ico");
            this.Lista.Images.SetKeyName(23, "cubes_green.ico");
            this.Lista.Images.SetKeyName(24, "cubes_yellow.ico");
            this.Lista.Images.SetKeyName(25, "cup.ico");
            this.Lista.Images.SetKeyName(26, "currency_dollar.ico");
            this.Lista.Images.SetKeyName(27, "currency_euro.ico");
            this.Lista.Images.SetKeyName(28, "currency_pound.ico");
            this.Lista.Images.SetKeyName(29, "currency_yen.ico");
            this.Lista.Images.SetKeyName(30, "cut.ico");
            this.Lista.Images.SetKeyName(31, "data.ico");
            this.Lista.Images.SetKeyName(32, "data_add.ico");
            this.Lista.Images.SetKeyName(33, "data_certificate.ico");
            this.Lista.Images.SetKeyName(34, "data_connection.ico");
            this.Lista.Images.SetKeyName(35, "data_copy.ico");
            this.Lista.Images.SetKeyName(36, "data_delete.ico");
            this.Lista.Images.SetKeyName(37, "data_disk.ico");
            this.Lista.Images.SetKeyName(38, "data_down.ico");
            this.Lista.Images.SetKeyName(39, "data_edit.ico");
            this.Lista.Images.SetKeyName(40, "data_error.ico");
            this.Lista.Images.SetKeyName(41, "data_find.ico");
            this.Lista.Images.SetKeyName(42, "data_forbidden.ico");
            this.Lista.Images.SetKeyName(43, "data_gear.ico");
            this.Lista.Images.SetKeyName(44, "data_information.ico");
            this.Lista.Images.SetKeyName(45, "data_into.ico");
            this.Lista.Images.SetKeyName(46, "data_lock.ico");
            this.Lista.Images.SetKeyName(47, "data_new.ico");
            this.Lista.Images.SetKeyName(48, "data_next.ico");
            this.Lista.Images.SetKeyName(49, "data_ok.ico");
            this.Lista.Images.SetKeyName(50, "data_out.ico");
            this.Lista.Images.SetKeyName(51, "data_preferences.ico");
            this.Lista.Images.SetKeyName(52, "data_previous.ico");
            this.Lista.Images.SetKeyName(53, "data_refresh.ico");
            this.Lista.Images.SetKeyName(54, "data_replace.ico");
            this.Lista.Images.SetKeyName(55, "data_scroll.ico");
            this.Lista.Images.SetKeyName(56, "data_table.ico");
            this.Lista.Images.SetKeyName(57, "data_time.ico");
            this.Lista.Images.SetKeyName(58, "data_unknown.ico");
            this.Lista.Images.SetKeyName(59, "data_up.ico");
            this.Lista.Images.SetKeyName(60, "data_view.ico");
            this.Lista.Images.SetKeyName(61, "data_warning.ico");
            this.Lista.Images.SetKeyName(62, "date-time.ico");
            this.Lista.Images.SetKeyName(63, "date-time_preferences.ico");
            this.Lista.Images.SetKeyName(64, "debug.ico");
            this.Lista.Images.SetKeyName(65, "debug_into.ico");
            this.Lista.Images.SetKeyName(66, "debug_next.ico");
            this.Lista.Images.SetKeyName(67, "debug_pause.ico");
            this.Lista.Images.SetKeyName(68, "debug_preferences.ico");
            this.Lista.Images.SetKeyName(69, "debug_previous.ico");
            this.Lista.Images.SetKeyName(70, "debug_reset.ico");
            this.Lista.Images.SetKeyName(71, "debug_run.ico");
            this.Lista.Images.SetKeyName(72, "debug_step_forward.ico");
            this.Lista.Images.SetKeyName(73, "debug_stop.ico");
            this.Lista.Images.SetKeyName(74, "debug_time.ico");
            this.Lista.Images.SetKeyName(75, "debug_view.ico");
            this.Lista.Images.SetKeyName(76, "delete.ico");
            this.Lista.Images.SetKeyName(77, "delete2.ico");
            this.Lista.Images.SetKeyName(78, "desktop.ico");
            this.Lista.Images.SetKeyName(79, "devil.ico");
            this.Lista.Images.SetKeyName(80, "die.ico");
            this.Lista.Images.SetKeyName(81, "die_gold.ico");
            this.Lista.Images.SetKeyName(82, "disk_blue.ico");
            this.Lista.Images.SetKeyName(83, "disk_blue_error.ico");
            this.Lista.Images.SetKeyName(84, "disk_blue_information.ico");
            this.Lista.Images.SetKeyName(85, "disk_blue_ok.ico");
            this.Lista.Images.SetKeyName(86, "disk_blue_warning.ico");
            this.Lista.Images.SetKeyName(87, "disk_blue_window.ico");
            this.Lista.Images.SetKeyName(88, "disk_green.ico");
            this.Lista.Images.SetKeyName(89, "disk_yellow.ico");
            this.Lista.Images.SetKeyName(90, "diskdrive.ico");
            this.Lista.Images.SetKeyName(91, "disks.ico");
            this.Lista.Images.SetKeyName(92, "doctor.ico");
            this.Lista.Images.SetKeyName(93, "document.ico");
            this.Lista.Images.SetKeyName(94, "document_add.ico");
            this.Lista.Images.SetKeyName(95, "document_attachment.ico");
            this.Lista.Images.SetKeyName(96, "document_certificate.ico");
            this.Lista.Images.SetKeyName(97, "document_chart.ico");
            this.Lista.Images.SetKeyName(98, "document_check.ico");
            this.Lista.Images.SetKeyName(99, "document_connection.ico");
            this.Lista.Images.SetKeyName(100, "document_cup.ico");
            this.Lista.Images.SetKeyName(101, "document_delete.ico");
            this.Lista.Images.SetKeyName(102, "document_dirty.ico");
            this.Lista.Images.SetKeyName(103, "document_edit.ico");
            this.Lista.Images.SetKeyName(104, "document_error.ico");
            this.Lista.Images.SetKeyName(105, "document_exchange.ico");
            this.Lista.Images.SetKeyName(106, "document_find.ico");
            this.Lista.Images.SetKeyName(107, "document_gear.ico");
            this.Lista.Images.SetKeyName(108, "document_heart.ico");
            this.Lista.Images.SetKeyName(109, "document_info.ico");
            this.Lista.Images.SetKeyName(110, "document_into.ico");
            this.Lista.Images.SetKeyName(111, "document_lock.ico");
            this.Lista.Images.SetKeyName(112, "document_music.ico");
            this.Lista.Images.SetKeyName(113, "document_new.ico");
            this.Lista.Images.SetKeyName(114, "document_notebook.ico");
            this.Lista.Images.SetKeyName(115, "document_ok.ico");
            this.Lista.Images.SetKeyName(116, "document_out.ico");
            this.Lista.Images.SetKeyName(117, "document_pinned.ico");
            this.Lista.Images.SetKeyName(118, "document_plain.ico");
            this.Lista.Images.SetKeyName(119, "document_plain_new.ico");
            this.Lista.Images.SetKeyName(120, "document_preferences.ico");
            this.Lista.Images.SetKeyName(121, "document_pulse.ico");
            this.Lista.Images.SetKeyName(122, "document_refresh.ico");
            this.Lista.Images.SetKeyName(123, "document_stop.ico");
            this.Lista.Images.SetKeyName(124, "document_text.ico");
            this.Lista.Images.SetKeyName(125, "document_time.ico");
            this.Lista.Images.SetKeyName(126, "document_view.ico");
            this.Lista.Images.SetKeyName(127, "document_warning.ico");
            this.Lista.Images.SetKeyName(128, "document_zoom_in.ico");
            this.Lista.Images.SetKeyName(129, "document_zoom_out.ico");
            this.Lista.Images.SetKeyName(130, "documents.ico");
            this.Lista.Images.SetKeyName(131, "documents_gear.ico");
            this.Lista.Images.SetKeyName(132, "documents_new.ico");
            this.Lista.Images.SetKeyName(133, "documents_preferences.ico");
            this.Lista.Images.SetKeyName(134, "dot-chart.ico");
            this.Lista.Images.SetKeyName(135, "down_minus.ico");
            this.Lista.Images.SetKeyName(136, "down_plus.ico");
            this.Lista.Images.SetKeyName(137, "download.ico");
            this.Lista.Images.SetKeyName(138, "drink_blue.ico");
            this.Lista.Images.SetKeyName(139, "drink_green.ico");
            this.Lista.Images.SetKeyName(140, "drink_red.ico");
            this.Lista.Images.SetKeyName(141, "drink_yellow.ico");
            this.Lista.Images.SetKeyName(142, "dude1.ico");
            this.Lista.Images.SetKeyName(143, "dude2.ico");
            this.Lista.Images.SetKeyName(144, "dude3.ico");
            this.Lista.Images.SetKeyName(145, "dude4.ico");
            this.Lista.Images.SetKeyName(146, "dude5.ico");
            this.Lista.Images.SetKeyName(147, "earth.ico");
            this.Lista.Images.SetKeyName(148, "earth_add.ico");
            this.Lista.Images.SetKeyName(149, "earth_connection.ico");
            this.Lista.Images.SetKeyName(150, "earth_delete.ico");
            this.Lista.Images.SetKeyName(151, "earth_find.ico");
            this.Lista.Images.SetKeyName(152, "earth_location.ico");
            this.Lista.Images.SetKeyName(153, "earth_lock.ico");
            this.Lista.Images.SetKeyName(154, "earth_music.ico");
            this.Lista.Images.SetKeyName(155, "earth_network.ico");
            this.Lista.Images.SetKeyName(156, "earth_new.ico");
            this.Lista.Images.SetKeyName(157, "earth_preferences.ico");
            this.Lista.Images.SetKeyName(158, "earth_time.ico");
            this.Lista.Images.SetKeyName(159, "earth_view.ico");
            this.Lista.Images.SetKeyName(160, "earth2.ico");
            this.Lista.Images.SetKeyName(161, "edit.ico");
            this.Lista.Images.SetKeyName(162, "element.ico");
            this.Lista.Images.SetKeyName(163, "element_add.ico");
            this.Lista.Images.SetKeyName(164, "element_copy.ico");
            this.Lista.Images.SetKeyName(165, "element_delete.ico");
            this.Lista.Images.SetKeyName(166, "element_down.ico");
            this.Lista.Images.SetKeyName(167, "element_find.ico");
            this.Lista.Images.SetKeyName(168, "element_into.ico");
            this.Lista.Images.SetKeyName(169, "element_into_input.ico");
            this.Lista.Images.SetKeyName(170, "element_new.ico");
            this.Lista.Images.SetKeyName(171, "element_new_after.ico");
            this.Lista.Images.SetKeyName(172, "element_new_before.ico");
            this.Lista.Images.SetKeyName(173, "element_next.ico");
            this.Lista.Images.SetKeyName(174, "element_ok.ico");
            this.Lista.Images.SetKeyName(175, "element_preferences.ico");
            this.Lista.Images.SetKeyName(176, "element_previous.ico");
            this.Lista.Images.SetKeyName(177, "element_refresh.ico");
            this.Lista.Images.SetKeyName(178, "element_replace.ico");
            this.Lista.Images.SetKeyName(179, "element_run.ico");
            this.Lista.Images.SetKeyName(180, "element_selection.ico");
            this.Lista.Images.SetKeyName(181, "element_selection_delete.ico");
            this.Lista.Images.SetKeyName(182, "element_stop.ico");
            this.Lista.Images.SetKeyName(183, "element_time.ico");
            this.Lista.Images.SetKeyName(184, "element_up.ico");
            this.Lista.Images.SetKeyName(185, "element_view.ico");
            this.Lista.Images.SetKeyName(186, "elements_selection.ico");
            this.Lista.Images.SetKeyName(187, "elements1.ico");
            this.Lista.Images.SetKeyName(188, "elements2.ico");
            this.Lista.Images.SetKeyName(189, "environment.ico");
            this.Lista.Images.SetKeyName(190, "environment_add.ico");
            this.Lista.Images.SetKeyName(191, "environment_delete.ico");
            this.Lista.Images.SetKeyName(192, "environment_error.ico");
            this.Lista.Images.SetKeyName(193, "environment_information.ico");
            this.Lista.Images.SetKeyName(194, "environment_network.ico");
            this.Lista.Images.SetKeyName(195, "environment_ok.ico");
            this.Lista.Images.SetKeyName(196, "environment_preferences.ico");
            this.Lista.Images.SetKeyName(197, "environment_view.ico");
            this.Lista.Images.SetKeyName(198, "environment_warning.ico");
            this.Lista.Images.SetKeyName(199, "error.ico");
            this.Lista.Images.SetKeyName(200, "exchange.ico");
            this.Lista.Images.SetKeyName(201, "export1.ico");
            this.Lista.Images.SetKeyName(202, "export2.ico");
            this.Lista.Images.SetKeyName(203, "factory.ico");
            this.Lista.Images.SetKeyName(204, "fax.ico");
            this.Lista.Images.SetKeyName(205, "film.ico");
            this.Lista.Images.SetKeyName(206, "find.ico");
            this.Lista.Images.SetKeyName(207, "find_again.ico");
            this.Lista.Images.SetKeyName(208, "find_next.ico");
            this.Lista.Images.SetKeyName(209, "find_previous.ico");
            this.Lista.Images.SetKeyName(210, "find_selection.ico");
            this.Lista.Images.SetKeyName(211, "find_text.ico");
            this.Lista.Images.SetKeyName(212, "first_aid.ico");
            this.Lista.Images.SetKeyName(213, "first_aid_box.ico");
            this.Lista.Images.SetKeyName(214, "flag_blue.ico");
            this.Lista.Images.SetKeyName(215, "flag_green.ico");
            this.Lista.Images.SetKeyName(216, "flag_red.ico");
            this.Lista.Images.SetKeyName(217, "flag_yellow.ico");
            this.Lista.Images.SetKeyName(218, "flash.ico");
            this.Lista.Images.SetKeyName(219, "flashlight.ico");
            this.Lista.Images.SetKeyName(220, "folder.ico");
            this.Lista.Images.SetKeyName(221, "folder_add.ico");
            this.Lista.Images.SetKeyName(222, "folder_closed.ico");
            this.Lista.Images.SetKeyName(223, "folder_cubes.ico");
            this.Lista.Images.SetKeyName(224, "folder_delete.ico");
            this.Lista.Images.SetKeyName(225, "folder_document.ico");
            this.Lista.Images.SetKeyName(226, "folder_edit.ico");
            this.Lista.Images.SetKeyName(227, "folder_forbidden.ico");
            this.Lista.Images.SetKeyName(228, "folder_gear.ico");
            this.Lista.Images.SetKeyName(229, "folder_information.ico");
            this.Lista.Images.SetKeyName(230, "folder_into.ico");
            this.Lista.Images.SetKeyName(231, "folder_lock.ico");
            this.Lista.Images.SetKeyName(232, "folder_movie.ico");
            this.Lista.Images.SetKeyName(233, "folder_music.ico");
            this.Lista.Images.SetKeyName(234, "folder_network.ico");
            this.Lista.Images.SetKeyName(235, "folder_new.ico");
            this.Lista.Images.SetKeyName(236, "folder_ok.ico");
            this.Lista.Images.SetKeyName(237, "folder_out.ico");
            this.Lista.Images.SetKeyName(238, "folder_preferences.ico");
            this.Lista.Images.SetKeyName(239, "folder_refresh.ico");
            this.Lista.Images.SetKeyName(240, "folder_time.ico");
            this.Lista.Images.SetKeyName(241, "folder_up.ico");
            this.Lista.Images.SetKeyName(242, "folder_view.ico");
            this.Lista.Images.SetKeyName(243, "folder_warning.ico");
            this.Lista.Images.SetKeyName(244, "folder_window.ico");
            this.Lista.Images.SetKeyName(245, "folders.ico");
            this.Lista.Images.SetKeyName(246, "font.ico");
            this.Lista.Images.SetKeyName(247, "forbidden.ico");
            this.Lista.Images.SetKeyName(248, "form_blue.ico");
            this.Lista.Images.SetKeyName(249, "form_green.ico");
            // 
            // Catalogo2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Catalogo2";
            this.ResumeLayout(false);

        }
        #endregion
        public System.Windows.Forms.ImageList Lista;
    }
}
