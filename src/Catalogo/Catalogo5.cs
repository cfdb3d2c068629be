/*
 * User control that adds no child controls and only carries Lista, an image list of 150 icons read
 * from its resources, each keyed by an .ico file name.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Controles.Catalogo
{
	public class Catalogo5 : UserControl
	{
        public System.Windows.Forms.ImageList Lista;
        private System.ComponentModel.IContainer components = null;

		public Catalogo5()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Lista was created with components as its container, so disposing components
					// also disposes the image list.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de componentes
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Catalogo5));
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista.Images.SetKeyName(0, "table_new.ico");
            this.Lista.Images.SetKeyName(1, "table_preferences.ico");
            this.Lista.Images.SetKeyName(2, "table_refresh.ico");
            this.Lista.Images.SetKeyName(3, "table_replace.ico");
            this.Lista.Images.SetKeyName(4, "table_selection_all.ico");
            this.Lista.Images.SetKeyName(5, "table_selection_block.ico");
            this.Lista.Images.SetKeyName(6, "table_selection_cell.ico");
            this.Lista.Images.SetKeyName(7, "table_selection_column.ico");
            this.Lista.Images.SetKeyName(8, "table_selection_row.ico");
            this.Lista.Images.SetKeyName(9, "table_sql.ico");
            this.Lista.Images.SetKeyName(10, "table_sql_add.ico");
            this.Lista.Images.SetKeyName(11, "table_sql_check.ico");
            this.Lista.Images.SetKeyName(12, "table_sql_create.ico");
            this.Lista.Images.SetKeyName(13, "table_sql_delete.ico");
            this.Lista.Images.SetKeyName(14, "table_sql_run.ico");
            this.Lista.Images.SetKeyName(15, "table_sql_select.ico");
            this.Lista.Images.SetKeyName(16, "table_sql_view.ico");
            this.Lista.Images.SetKeyName(17, "table_view.ico");
            this.Lista.Images.SetKeyName(18, "tables.ico");
            this.Lista.Images.SetKeyName(19, "tables_delete.ico");
            this.Lista.Images.SetKeyName(20, "tape.ico");
            this.Lista.Images.SetKeyName(21, "target.ico");
            this.Lista.Images.SetKeyName(22, "telephone.ico");
            this.Lista.Images.SetKeyName(23, "telescope.ico");
            this.Lista.Images.SetKeyName(24, "text.ico");
            this.Lista.Images.SetKeyName(25, "text_align_center.ico");
            this.Lista.Images.SetKeyName(26, "text_align_justified.ico");
            this.Lista.Images.SetKeyName(27, "text_align_left.ico");
            this.Lista.Images.SetKeyName(28, "text_align_right.ico");
            this.Lista.Images.SetKeyName(29, "text_binary.ico");
            this.Lista.Images.SetKeyName(30, "text_bold.ico");
            this.Lista.Images.SetKeyName(31, "text_braille.ico");
            this.Lista.Images.SetKeyName(32, "text_code.ico");
            this.Lista.Images.SetKeyName(33, "text_code_c.ico");
            this.Lista.Images.SetKeyName(34, "text_code_colored.ico");
            this.Lista.Images.SetKeyName(35, "text_code_cplusplus.ico");
            this.Lista.Images.SetKeyName(36, "text_code_csharp.ico");
            this.Lista.Images.SetKeyName(37, "text_code_java.ico");
            this.Lista.Images.SetKeyName(38, "text_code_javascript.ico");
            this.Lista.Images.SetKeyName(39, "text_find.ico");
            this.Lista.Images.SetKeyName(40, "text_italics.ico");
            this.Lista.Images.SetKeyName(41, "text_lock.ico");
            this.Lista.Images.SetKeyName(42, "text_loudspeaker.ico");
            this.Lista.Images.SetKeyName(43, "text_marked.ico");
            this.Lista.Images.SetKeyName(44, "text_normal.ico");
            this.Lista.Images.SetKeyName(45, "text_ok.ico");
            this.Lista.Images.SetKeyName(46, "text_rich.ico");
            this.Lista.Images.SetKeyName(47, "text_rich_colored.ico");
            this.Lista.Images.SetKeyName(48, "text_rich_marked.ico");
            this.Lista.Images.SetKeyName(49, "text_tree.ico");
            this.Lista.Images.SetKeyName(50, "text_underlined.ico");
            this.Lista.Images.SetKeyName(51, "text_view.ico");
            this.Lista.Images.SetKeyName(52, "thermometer.ico");
            this.Lista.Images.SetKeyName(53, "trafficlight_green.ico");
            this.Lista.Images.SetKeyName(54, "trafficlight_off.ico");
            this.Lista.Images.SetKeyName(55, "trafficlight_on.ico");
            this.Lista.Images.SetKeyName(56, "trafficlight_red.ico");
            this.Lista.Images.SetKeyName(57, "trafficlight_red_yellow.ico");
            this.Lista.Images.SetKeyName(58, "trafficlight_yellow.ico");
            this.Lista.Images.SetKeyName(59, "transform.ico");
            this.Lista.Images.SetKeyName(60, "transform2.ico");
            this.Lista.Images.SetKeyName(61, "tube.ico");
            this.Lista.Images.SetKeyName(62, "tv.ico");
            this.Lista.Images.SetKeyName(63, "undo.ico");
            this.Lista.Images.SetKeyName(64, "unknown.ico");
            this.Lista.Images.SetKeyName(65, "up_down.ico");
            this.Lista.Images.SetKeyName(66, "up_down_question.ico");
            this.Lista.Images.SetKeyName(67, "up_minus.ico");
            this.Lista.Images.SetKeyName(68, "up_plus.ico");
            this.Lista.Images.SetKeyName(69, "user_headphones.ico");
            this.Lista.Images.SetKeyName(70, "user_headset.ico");
            this.Lista.Images.SetKeyName(71, "user1.ico");
            this.Lista.Images.SetKeyName(72, "user1_add.ico");
            this.Lista.Images.SetKeyName(73, "user1_back.ico");
            this.Lista.Images.SetKeyName(74, "user1_delete.ico");
            this.Lista.Images.SetKeyName(75, "user1_earth.ico");
            this.Lista.Images.SetKeyName(76, "user1_find.ico");
            this.Lista.Images.SetKeyName(77, "user1_information.ico");
            this.Lista.Images.SetKeyName(78, "user1_into.ico");
            this.Lista.Images.SetKeyName(79, "user1_lock.ico");
            this.Lista.Images.SetKeyName(80, "user1_message.ico");
            this.Lista.Images.SetKeyName(81, "user1_mobilephone.ico");
            this.Lista.Images.SetKeyName(82, "user1_monitor.ico");
            this.Lista.Images.SetKeyName(83, "user1_new.ico");
            this.Lista.Images.SetKeyName(84, "user1_preferences.ico");
            this.Lista.Images.SetKeyName(85, "user1_refresh.ico");
            this.Lista.Images.SetKeyName(86, "user1_time.ico");
            this.Lista.Images.SetKeyName(87, "user1_view.ico");
            this.Lista.Images.SetKeyName(88, "user2.ico");
            this.Lista.Images.SetKeyName(89, "user3.ico");
            this.Lista.Images.SetKeyName(90, "users_back.ico");
            this.Lista.Images.SetKeyName(91, "users_family.ico");
            this.Lista.Images.SetKeyName(92, "users_into.ico");
            this.Lista.Images.SetKeyName(93, "users1.ico");
            this.Lista.Images.SetKeyName(94, "users2.ico");
            this.Lista.Images.SetKeyName(95, "users3.ico");
            this.Lista.Images.SetKeyName(96, "users3_preferences.ico");
            this.Lista.Images.SetKeyName(97, "users4.ico");
            this.Lista.Images.SetKeyName(98, "videocamera.ico");
            this.Lista.Images.SetKeyName(99, "videocamera_pause.ico");
            this.Lista.Images.SetKeyName(100, "videocamera_run.ico");
            this.Lista.Images.SetKeyName(101, "videocamera_stop.ico");
            this.Lista.Images.SetKeyName(102, "view.ico");
            this.Lista.Images.SetKeyName(103, "view_next.ico");
            this.Lista.Images.SetKeyName(104, "view_previous.ico");
            this.Lista.Images.SetKeyName(105, "war.ico");
            this.Lista.Images.SetKeyName(106, "war_add.ico");
            this.Lista.Images.SetKeyName(107, "war_delete.ico");
            this.Lista.Images.SetKeyName(108, "war_into.ico");
            this.Lista.Images.SetKeyName(109, "war_out.ico");
            this.Lista.Images.SetKeyName(110, "war_preferences.ico");
            this.Lista.Images.SetKeyName(111, "war_view.ico");
            this.Lista.Images.SetKeyName(112, "warning.ico");
            this.Lista.Images.SetKeyName(113, "weight.ico");
            this.Lista.Images.SetKeyName(114, "weight2.ico");
            this.Lista.Images.SetKeyName(115, "wheel.ico");
            this.Lista.Images.SetKeyName(116, "window.ico");
            this.Lista.Images.SetKeyName(117, "window_add.ico");
            this.Lista.Images.SetKeyName(118, "window_application.ico");
            this.Lista.Images.SetKeyName(119, "window_application_add.ico");
            this.Lista.Images.SetKeyName(120, "window_application_delete.ico");
            this.Lista.Images.SetKeyName(121, "window_application_enterprise.ico");
            this.Lista.Images.SetKeyName(122, "window_application_enterprise_add.ico");
            this.Lista.Images.SetKeyName(123, "window_application_enterprise_delete.ico");
            this.Lista.Images.SetKeyName(124, "window_colors.ico");
            this.Lista.Images.SetKeyName(125, "window_delete.ico");
            this.Lista.Images.SetKeyName(126, "window_earth.ico");
            this.Lista.Images.SetKeyName(127, "window_edit.ico");
            this.Lista.Images.SetKeyName(128, "window_environment.ico");
            this.Lista.Images.SetKeyName(129, "window_gear.ico");
            this.Lista.Images.SetKeyName(130, "window_information.ico");
            this.Lista.Images.SetKeyName(131, "window_new.ico");
            this.Lista.Images.SetKeyName(132, "window_preferences.ico");
            this.Lista.Images.SetKeyName(133, "window_sidebar.ico");
            this.Lista.Images.SetKeyName(134, "window_split_hor.ico");
            this.Lista.Images.SetKeyName(135, "window_split_ver.ico");
            this.Lista.Images.SetKeyName(136, "window_star.ico");
            this.Lista.Images.SetKeyName(137, "window_time.ico");
            this.Lista.Images.SetKeyName(138, "window_view.ico");
            this.Lista.Images.SetKeyName(139, "window_warning.ico");
            this.Lista.Images.SetKeyName(140, "windows.ico");
            this.Lista.Images.SetKeyName(141, "workplace.ico");
            this.Lista.Images.SetKeyName(142, "workplace2.ico");
            this.Lista.Images.SetKeyName(143, "workstation_network.ico");
            this.Lista.Images.SetKeyName(144, "workstation1.ico");
            this.Lista.Images.SetKeyName(145, "workstation2.ico");
            this.Lista.Images.SetKeyName(146, "wrench.ico");
            this.Lista.Images.SetKeyName(147, "yinyang.ico");
            this.Lista.Images.SetKeyName(148, "zoom_in.ico");
            this.Lista.Images.SetKeyName(149, "zoom_out.ico");
            // 
            // Catalogo5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Catalogo5";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
