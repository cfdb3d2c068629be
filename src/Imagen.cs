/*
 * Supplies toolbar-style icons as Image objects chosen by a symbolic name. The designer code fills
 * two ImageLists from the control's resource streams and gives each image a key. DevuelveImagen
 * then turns a Tipo value into an index into Lista2 and returns that image. Both lists are owned
 * by the components container, so they are disposed with the control, and InitializeComponent in
 * the constructor must run before any lookup.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Controles
{
	public class Imagen : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Only PROCESO has an explicit value, so the members run from 0 to 34 in declaration
        /// order, matching the 35 images set in Lista2. Inserting a member anywhere but the end
        /// shifts every later value and the icon it maps to.
        /// </summary>
        public enum Tipo
        {
            PROCESO = 0,
            BORRADO,
            GUARDAR,
            ACEPTAR,
            CANCELAR,
            EDITAR,
            COPIARPEGAR,
            CORTARPEGAR,
            VER,
            ZIP,
            PDF,
            BMP,
            INTERNET,
            CALCULADORA,
            DOC,
            BASURA,
            CORREO,
            IMPRESORA,
            DISCODURO,
            CASA,
            BOMBILLA,
            INFORMACION,
            RELOJ,
            CALENDARIO,
            CARPETILLA,
            USUARIOS,
            PLANIFICACION,
            APAGAR,
            MONITOR,
            CAJA,
            CARPETA,
            LAPIZ,
            RAR,
            TXT,
            USB
        }



		/// <summary>
		/// Holds the 35 images, indices 0 to 34, that DevuelveImagen reads; their order must follow
		/// the order of Tipo.
		/// </summary>
		public System.Windows.Forms.ImageList Lista2;
        /// <summary>
        /// A larger set of 690 keyed images, indices 0 to 689; DevuelveImagen does not read it.
        /// </summary>
        public System.Windows.Forms.ImageList Lista;
        /// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        public System.Drawing.Image mia;

		public Imagen()
		{
			// Llamada necesaria para el Diseñador de Windows Forms.
			InitializeComponent();
		}

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container also releases both ImageLists, since each was created with
			// the container as its owner.
			if( disposing && components != null )
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Imagen));
            this.Lista2 = new System.Windows.Forms.ImageList(this.components);
            this.Lista = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Lista2
            // 
            this.Lista2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista2.ImageStream")));
            this.Lista2.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista2.Images.SetKeyName(0, "kded.png");
            this.Lista2.Images.SetKeyName(1, "edittrash.png");
            this.Lista2.Images.SetKeyName(2, "save_all.png");
            this.Lista2.Images.SetKeyName(3, "apply.png");
            this.Lista2.Images.SetKeyName(4, "button_cancel.png");
            this.Lista2.Images.SetKeyName(5, "edit.png");
            this.Lista2.Images.SetKeyName(6, "editcopy.png");
            this.Lista2.Images.SetKeyName(7, "editcut.png");
            this.Lista2.Images.SetKeyName(8, "filefind.png");
            this.Lista2.Images.SetKeyName(9, "zip.png");
            this.Lista2.Images.SetKeyName(10, "acroread.png");
            this.Lista2.Images.SetKeyName(11, "bmp.png");
            this.Lista2.Images.SetKeyName(12, "browser.png");
            this.Lista2.Images.SetKeyName(13, "calc.png");
            this.Lista2.Images.SetKeyName(14, "documents.png");
            this.Lista2.Images.SetKeyName(15, "edittrash.png");
            this.Lista2.Images.SetKeyName(16, "evolution-1.4.png");
            this.Lista2.Images.SetKeyName(17, "fileprint.png");
            this.Lista2.Images.SetKeyName(18, "hd.png");
            this.Lista2.Images.SetKeyName(19, "home.png");
            this.Lista2.Images.SetKeyName(20, "idea.png");
            this.Lista2.Images.SetKeyName(21, "info.png");
            this.Lista2.Images.SetKeyName(22, "kalarm.png");
            this.Lista2.Images.SetKeyName(23, "karbon.png");
            this.Lista2.Images.SetKeyName(24, "klipper.png");
            this.Lista2.Images.SetKeyName(25, "kontact_contacts.png");
            this.Lista2.Images.SetKeyName(26, "kontact_date.png");
            this.Lista2.Images.SetKeyName(27, "logout.png");
            this.Lista2.Images.SetKeyName(28, "mymac.png");
            this.Lista2.Images.SetKeyName(29, "package.png");
            this.Lista2.Images.SetKeyName(30, "package_wordprocessing.png");
            this.Lista2.Images.SetKeyName(31, "pencil.png");
            this.Lista2.Images.SetKeyName(32, "rar.png");
            this.Lista2.Images.SetKeyName(33, "txt.png");
            this.Lista2.Images.SetKeyName(34, "usb.png");
            // 
            // Lista
            // 
            this.Lista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Lista.ImageStream")));
            this.Lista.TransparentColor = System.Drawing.Color.Transparent;
            this.Lista.Images.SetKeyName(0, "1downarrow.png");
            this.Lista.Images.SetKeyName(1, "1leftarrow.png");
            this.Lista.Images.SetKeyName(2, "1rightarrow.png");
            this.Lista.Images.SetKeyName(3, "zip_unmount.png");
            this.Lista.Images.SetKeyName(4, "1uparrow.png");
            this.Lista.Images.SetKeyName(5, "2downarrow.png");
            this.Lista.Images.SetKeyName(6, "2leftarrow.png");
            this.Lista.Images.SetKeyName(7, "2rightarrow.png");
            this.Lista.Images.SetKeyName(8, "2uparrow.png");
            this.Lista.Images.SetKeyName(9, "3floppy_mount1.png");
            this.Lista.Images.SetKeyName(10, "3floppy_unmount1.png");
            this.Lista.Images.SetKeyName(11, "5floppy_mount1.png");
            this.Lista.Images.SetKeyName(12, "5floppy_unmount.png");
            this.Lista.Images.SetKeyName(13, "abiword_abi.png");
            this.Lista.Images.SetKeyName(14, "about_kde.png");
            this.Lista.Images.SetKeyName(15, "access.png");
            this.Lista.Images.SetKeyName(16, "acroread.png");
            this.Lista.Images.SetKeyName(17, "agent.png");
            this.Lista.Images.SetKeyName(18, "aktion.png");
            this.Lista.Images.SetKeyName(19, "amarok.png");
            this.Lista.Images.SetKeyName(20, "amor.png");
            this.Lista.Images.SetKeyName(21, "applix.png");
            this.Lista.Images.SetKeyName(22, "applixware.png");
            this.Lista.Images.SetKeyName(23, "apply.png");
            this.Lista.Images.SetKeyName(24, "ark.png");
            this.Lista.Images.SetKeyName(25, "arts.png");
            this.Lista.Images.SetKeyName(26, "artsaudiomanager.png");
            this.Lista.Images.SetKeyName(27, "artsbuilder.png");
            this.Lista.Images.SetKeyName(28, "artscontrol.png");
            this.Lista.Images.SetKeyName(29, "artsenvironment.png");
            this.Lista.Images.SetKeyName(30, "artsmediatypes.png");
            this.Lista.Images.SetKeyName(31, "artsmidimanager1.png");
            this.Lista.Images.SetKeyName(32, "artsmidimanager.png");
            this.Lista.Images.SetKeyName(33, "ascii.png");
            this.Lista.Images.SetKeyName(34, "atlantik1.png");
            this.Lista.Images.SetKeyName(35, "attach.png");
            this.Lista.Images.SetKeyName(36, "back.png");
            this.Lista.Images.SetKeyName(37, "background1.png");
            this.Lista.Images.SetKeyName(38, "bell.png");
            this.Lista.Images.SetKeyName(39, "binary.png");
            this.Lista.Images.SetKeyName(40, "blend.png");
            this.Lista.Images.SetKeyName(41, "blockdevice.png");
            this.Lista.Images.SetKeyName(42, "bookcase.png");
            this.Lista.Images.SetKeyName(43, "bookmark.png");
            this.Lista.Images.SetKeyName(44, "bookmark_add.png");
            this.Lista.Images.SetKeyName(45, "bookmark_folder.png");
            this.Lista.Images.SetKeyName(46, "bookmark_toolbar.png");
            this.Lista.Images.SetKeyName(47, "bookmarks_list_add.png");
            this.Lista.Images.SetKeyName(48, "bottom.png");
            this.Lista.Images.SetKeyName(49, "browser.png");
            this.Lista.Images.SetKeyName(50, "bug.png");
            this.Lista.Images.SetKeyName(51, "button_accept.png");
            this.Lista.Images.SetKeyName(52, "button_cancel.png");
            this.Lista.Images.SetKeyName(53, "button_ok.png");
            this.Lista.Images.SetKeyName(54, "cache.png");
            this.Lista.Images.SetKeyName(55, "camera1.png");
            this.Lista.Images.SetKeyName(56, "camera.png");
            this.Lista.Images.SetKeyName(57, "camera_mount.png");
            this.Lista.Images.SetKeyName(58, "camera_test.png");
            this.Lista.Images.SetKeyName(59, "camera_unmount.png");
            this.Lista.Images.SetKeyName(60, "cancel.png");
            this.Lista.Images.SetKeyName(61, "cd.png");
            this.Lista.Images.SetKeyName(62, "cdaudio_mount.png");
            this.Lista.Images.SetKeyName(63, "cdaudio_unmount.png");
            this.Lista.Images.SetKeyName(64, "cdbo_list.png");
            this.Lista.Images.SetKeyName(65, "cdimage.png");
            this.Lista.Images.SetKeyName(66, "cdr.png");
            this.Lista.Images.SetKeyName(67, "cdrom_mount.png");
            this.Lista.Images.SetKeyName(68, "cdrom_unmount.png");
            this.Lista.Images.SetKeyName(69, "cdtrack.png");
            this.Lista.Images.SetKeyName(70, "cdwriter_mount.png");
            this.Lista.Images.SetKeyName(71, "cdwriter_unmount.png");
            this.Lista.Images.SetKeyName(72, "chardevice.png");
            this.Lista.Images.SetKeyName(73, "chat.png");
            this.Lista.Images.SetKeyName(74, "clanbomber.png");
            this.Lista.Images.SetKeyName(75, "clock.png");
            this.Lista.Images.SetKeyName(76, "color_fill.png");
            this.Lista.Images.SetKeyName(77, "color_line.png");
            this.Lista.Images.SetKeyName(78, "colorize.png");
            this.Lista.Images.SetKeyName(79, "colors.png");
            this.Lista.Images.SetKeyName(80, "colorscm.png");
            this.Lista.Images.SetKeyName(81, "colorset.png");
            this.Lista.Images.SetKeyName(82, "compfile.png");
            this.Lista.Images.SetKeyName(83, "configure.png");
            this.Lista.Images.SetKeyName(84, "connect_creating.png");
            this.Lista.Images.SetKeyName(85, "connect_established.png");
            this.Lista.Images.SetKeyName(86, "connect_no.png");
            this.Lista.Images.SetKeyName(87, "contents.png");
            this.Lista.Images.SetKeyName(88, "cookie.png");
            this.Lista.Images.SetKeyName(89, "core1.png");
            this.Lista.Images.SetKeyName(90, "core.png");
            this.Lista.Images.SetKeyName(91, "cut.png");
            this.Lista.Images.SetKeyName(92, "date.png");
            this.Lista.Images.SetKeyName(93, "deb.png");
            this.Lista.Images.SetKeyName(94, "decrypted.png");
            this.Lista.Images.SetKeyName(95, "designer.png");
            this.Lista.Images.SetKeyName(96, "desktop.png");
            this.Lista.Images.SetKeyName(97, "digikam.png");
            this.Lista.Images.SetKeyName(98, "display.png");
            this.Lista.Images.SetKeyName(99, "document.png");
            this.Lista.Images.SetKeyName(100, "down.png");
            this.Lista.Images.SetKeyName(101, "download_manager.png");
            this.Lista.Images.SetKeyName(102, "dvd_mount.png");
            this.Lista.Images.SetKeyName(103, "dvd_unmount.png");
            this.Lista.Images.SetKeyName(104, "dvi.png");
            this.Lista.Images.SetKeyName(105, "ebuild.png");
            this.Lista.Images.SetKeyName(106, "edit.png");
            this.Lista.Images.SetKeyName(107, "edit_add.png");
            this.Lista.Images.SetKeyName(108, "edit_remove.png");
            this.Lista.Images.SetKeyName(109, "editcopy.png");
            this.Lista.Images.SetKeyName(110, "editcut.png");
            this.Lista.Images.SetKeyName(111, "editdelete.png");
            this.Lista.Images.SetKeyName(112, "editpaste.png");
            this.Lista.Images.SetKeyName(113, "editshred.png");
            this.Lista.Images.SetKeyName(114, "edittrash.png");
            this.Lista.Images.SetKeyName(115, "edu_languages.png");
            this.Lista.Images.SetKeyName(116, "edu_mathematics.png");
            this.Lista.Images.SetKeyName(117, "edu_miscellaneous.png");
            this.Lista.Images.SetKeyName(118, "edu_science.png");
            this.Lista.Images.SetKeyName(119, "emacs.png");
            this.Lista.Images.SetKeyName(120, "email1.png");
            this.Lista.Images.SetKeyName(121, "email.png");
            this.Lista.Images.SetKeyName(122, "empty.png");
            this.Lista.Images.SetKeyName(123, "encrypted2.png");
            this.Lista.Images.SetKeyName(124, "encrypted.png");
            this.Lista.Images.SetKeyName(125, "endturn.png");
            this.Lista.Images.SetKeyName(126, "energy.png");
            this.Lista.Images.SetKeyName(127, "enhanced_browsing.png");
            this.Lista.Images.SetKeyName(128, "error.png");
            this.Lista.Images.SetKeyName(129, "evolution.png");
            this.Lista.Images.SetKeyName(130, "exec.png");
            this.Lista.Images.SetKeyName(131, "exec_wine.png");
            this.Lista.Images.SetKeyName(132, "exit.png");
            this.Lista.Images.SetKeyName(133, "file_broken.png");
            this.Lista.Images.SetKeyName(134, "file_important.png");
            this.Lista.Images.SetKeyName(135, "file_locked2.png");
            this.Lista.Images.SetKeyName(136, "file_locked.png");
            this.Lista.Images.SetKeyName(137, "file_locked-[Converted].png");
            this.Lista.Images.SetKeyName(138, "file_temporary2.png");
            this.Lista.Images.SetKeyName(139, "file_temporary.png");
            this.Lista.Images.SetKeyName(140, "fileclose.png");
            this.Lista.Images.SetKeyName(141, "fileexport.png");
            this.Lista.Images.SetKeyName(142, "file-manager.png");
            this.Lista.Images.SetKeyName(143, "filenew.png");
            this.Lista.Images.SetKeyName(144, "fileopen.png");
            this.Lista.Images.SetKeyName(145, "fileprint.png");
            this.Lista.Images.SetKeyName(146, "filequickprint.png");
            this.Lista.Images.SetKeyName(147, "filesave.png");
            this.Lista.Images.SetKeyName(148, "filesaveas.png");
            this.Lista.Images.SetKeyName(149, "filetypes.png");
            this.Lista.Images.SetKeyName(150, "fill.png");
            this.Lista.Images.SetKeyName(151, "find.png");
            this.Lista.Images.SetKeyName(152, "finish.png");
            this.Lista.Images.SetKeyName(153, "flashkard.png");
            this.Lista.Images.SetKeyName(154, "folder.png");
            this.Lista.Images.SetKeyName(155, "folder_blue.png");
            this.Lista.Images.SetKeyName(156, "folder_blue_open.png");
            this.Lista.Images.SetKeyName(157, "folder_cool.png");
            this.Lista.Images.SetKeyName(158, "folder_cyan.png");
            this.Lista.Images.SetKeyName(159, "folder_cyan_open.png");
            this.Lista.Images.SetKeyName(160, "folder_download.png");
            this.Lista.Images.SetKeyName(161, "folder_favorite.png");
            this.Lista.Images.SetKeyName(162, "folder_font.png");
            this.Lista.Images.SetKeyName(163, "folder_games.png");
            this.Lista.Images.SetKeyName(164, "folder_green.png");
            this.Lista.Images.SetKeyName(165, "folder_green_open.png");
            this.Lista.Images.SetKeyName(166, "folder_grey.png");
            this.Lista.Images.SetKeyName(167, "folder_grey_open.png");
            this.Lista.Images.SetKeyName(168, "folder_home.png");
            this.Lista.Images.SetKeyName(169, "folder_html.png");
            this.Lista.Images.SetKeyName(170, "folder_image.png");
            this.Lista.Images.SetKeyName(171, "folder_important.png");
            this.Lista.Images.SetKeyName(172, "folder_locked.png");
            this.Lista.Images.SetKeyName(173, "folder_mail.png");
            this.Lista.Images.SetKeyName(174, "folder_man.png");
            this.Lista.Images.SetKeyName(175, "folder_midi.png");
            this.Lista.Images.SetKeyName(176, "folder_new.png");
            this.Lista.Images.SetKeyName(177, "folder_open.png");
            this.Lista.Images.SetKeyName(178, "folder_orange.png");
            this.Lista.Images.SetKeyName(179, "folder_orange_open.png");
            this.Lista.Images.SetKeyName(180, "folder_photo.png");
            this.Lista.Images.SetKeyName(181, "folder_print2.png");
            this.Lista.Images.SetKeyName(182, "folder_print.png");
            this.Lista.Images.SetKeyName(183, "folder_red.png");
            this.Lista.Images.SetKeyName(184, "folder_red_open.png");
            this.Lista.Images.SetKeyName(185, "folder_sound.png");
            this.Lista.Images.SetKeyName(186, "folder_tar.png");
            this.Lista.Images.SetKeyName(187, "folder_txt.png");
            this.Lista.Images.SetKeyName(188, "folder_video.png");
            this.Lista.Images.SetKeyName(189, "folder_violet.png");
            this.Lista.Images.SetKeyName(190, "folder_violet_open.png");
            this.Lista.Images.SetKeyName(191, "folder_yellow.png");
            this.Lista.Images.SetKeyName(192, "folder_yellow_open.png");
            this.Lista.Images.SetKeyName(193, "font.png");
            this.Lista.Images.SetKeyName(194, "font_bitmap.png");
            this.Lista.Images.SetKeyName(195, "font_truetype.png");
            this.Lista.Images.SetKeyName(196, "font_type1.png");
            this.Lista.Images.SetKeyName(197, "fonts.png");
            this.Lista.Images.SetKeyName(198, "forward.png");
            this.Lista.Images.SetKeyName(199, "frameprint.png");
            this.Lista.Images.SetKeyName(200, "fsview.png");
            this.Lista.Images.SetKeyName(201, "ftp.png");
            this.Lista.Images.SetKeyName(202, "gaim.png");
            this.Lista.Images.SetKeyName(203, "galeon.png");
            this.Lista.Images.SetKeyName(204, "gettext.png");
            this.Lista.Images.SetKeyName(205, "gf.png");
            this.Lista.Images.SetKeyName(206, "gimp2.png");
            this.Lista.Images.SetKeyName(207, "gimp.png");
            this.Lista.Images.SetKeyName(208, "gnome.png");
            this.Lista.Images.SetKeyName(209, "gnome_app_info.png");
            this.Lista.Images.SetKeyName(210, "gnome_apps2.png");
            this.Lista.Images.SetKeyName(211, "gnome_apps.png");
            this.Lista.Images.SetKeyName(212, "go.png");
            this.Lista.Images.SetKeyName(213, "gohome.png");
            this.Lista.Images.SetKeyName(214, "hdd_mount.png");
            this.Lista.Images.SetKeyName(215, "hdd_unmount.png");
            this.Lista.Images.SetKeyName(216, "help.png");
            this.Lista.Images.SetKeyName(217, "help_index.png");
            this.Lista.Images.SetKeyName(218, "history.png");
            this.Lista.Images.SetKeyName(219, "history_clear.png");
            this.Lista.Images.SetKeyName(220, "homepage.png");
            this.Lista.Images.SetKeyName(221, "html.png");
            this.Lista.Images.SetKeyName(222, "hwinfo1.png");
            this.Lista.Images.SetKeyName(223, "hwinfo.png");
            this.Lista.Images.SetKeyName(224, "icons.png");
            this.Lista.Images.SetKeyName(225, "iconthemes.png");
            this.Lista.Images.SetKeyName(226, "identity.png");
            this.Lista.Images.SetKeyName(227, "image.png");
            this.Lista.Images.SetKeyName(228, "image_gimp.png");
            this.Lista.Images.SetKeyName(229, "important.png");
            this.Lista.Images.SetKeyName(230, "indeximg.png");
            this.Lista.Images.SetKeyName(231, "info.png");
            this.Lista.Images.SetKeyName(232, "input_devices_settings.png");
            this.Lista.Images.SetKeyName(233, "install.png");
            this.Lista.Images.SetKeyName(234, "ipod.png");
            this.Lista.Images.SetKeyName(235, "irkick1.png");
            this.Lista.Images.SetKeyName(236, "irkick.png");
            this.Lista.Images.SetKeyName(237, "irkickflash.png");
            this.Lista.Images.SetKeyName(238, "irkickoff.png");
            this.Lista.Images.SetKeyName(239, "java_jar.png");
            this.Lista.Images.SetKeyName(240, "joystick.png");
            this.Lista.Images.SetKeyName(241, "juk.png");
            this.Lista.Images.SetKeyName(242, "kaboodle.png");
            this.Lista.Images.SetKeyName(243, "kaboodleloop.png");
            this.Lista.Images.SetKeyName(244, "kaddressbook.png");
            this.Lista.Images.SetKeyName(245, "kalarm1.png");
            this.Lista.Images.SetKeyName(246, "kalarm.png");
            this.Lista.Images.SetKeyName(247, "kalarm_disabled.png");
            this.Lista.Images.SetKeyName(248, "kalzium.png");
            this.Lista.Images.SetKeyName(249, "kappfinder.png");
            this.Lista.Images.SetKeyName(250, "karbon_karbon.png");
            this.Lista.Images.SetKeyName(251, "karm.png");
            this.Lista.Images.SetKeyName(252, "kasteroids.png");
            this.Lista.Images.SetKeyName(253, "kate.png");
            this.Lista.Images.SetKeyName(254, "katomic.png");
            this.Lista.Images.SetKeyName(255, "kaudiocreator.png");
            this.Lista.Images.SetKeyName(256, "kbackgammon.png");
            this.Lista.Images.SetKeyName(257, "kbackgammon_engine.png");
            this.Lista.Images.SetKeyName(258, "kblackbox.png");
            this.Lista.Images.SetKeyName(259, "kbounce.png");
            this.Lista.Images.SetKeyName(260, "kbrunch.png");
            this.Lista.Images.SetKeyName(261, "kcalc.png");
            this.Lista.Images.SetKeyName(262, "kcharselect.png");
            this.Lista.Images.SetKeyName(263, "kchart.png");
            this.Lista.Images.SetKeyName(264, "kchart_chrt.png");
            this.Lista.Images.SetKeyName(265, "kcmdevice.png");
            this.Lista.Images.SetKeyName(266, "kcmdevices.png");
            this.Lista.Images.SetKeyName(267, "kcmdf.png");
            this.Lista.Images.SetKeyName(268, "kcmdrkonqi.png");
            this.Lista.Images.SetKeyName(269, "kcmfontinst.png");
            this.Lista.Images.SetKeyName(270, "kcmkwm.png");
            this.Lista.Images.SetKeyName(271, "kcmmemory.png");
            this.Lista.Images.SetKeyName(272, "kcmmidi.png");
            this.Lista.Images.SetKeyName(273, "kcmpartitions.png");
            this.Lista.Images.SetKeyName(274, "kcmpci1.png");
            this.Lista.Images.SetKeyName(275, "kcmpci.png");
            this.Lista.Images.SetKeyName(276, "kcmprocessor.png");
            this.Lista.Images.SetKeyName(277, "kcmscsi.png");
            this.Lista.Images.SetKeyName(278, "kcmsystem.png");
            this.Lista.Images.SetKeyName(279, "kcmx.png");
            this.Lista.Images.SetKeyName(280, "kcolorchooser.png");
            this.Lista.Images.SetKeyName(281, "kcoloredit.png");
            this.Lista.Images.SetKeyName(282, "kcontrol.png");
            this.Lista.Images.SetKeyName(283, "kdat.png");
            this.Lista.Images.SetKeyName(284, "kdevelop_down.png");
            this.Lista.Images.SetKeyName(285, "kdf.png");
            this.Lista.Images.SetKeyName(286, "kdict.png");
            this.Lista.Images.SetKeyName(287, "kdisknav.png");
            this.Lista.Images.SetKeyName(288, "kdmconfig.png");
            this.Lista.Images.SetKeyName(289, "kedit.png");
            this.Lista.Images.SetKeyName(290, "keditbookmarks.png");
            this.Lista.Images.SetKeyName(291, "key_bindings.png");
            this.Lista.Images.SetKeyName(292, "keybindings.png");
            this.Lista.Images.SetKeyName(293, "keyboard.png");
            this.Lista.Images.SetKeyName(294, "keyboard_layout.png");
            this.Lista.Images.SetKeyName(295, "kfig.png");
            this.Lista.Images.SetKeyName(296, "kfind.png");
            this.Lista.Images.SetKeyName(297, "kfloppy.png");
            this.Lista.Images.SetKeyName(298, "kfm.png");
            this.Lista.Images.SetKeyName(299, "kfm_home.png");
            this.Lista.Images.SetKeyName(300, "kformula_kfo.png");
            this.Lista.Images.SetKeyName(301, "kget.png");
            this.Lista.Images.SetKeyName(302, "kget_list.png");
            this.Lista.Images.SetKeyName(303, "kghostview.png");
            this.Lista.Images.SetKeyName(304, "kgpg.png");
            this.Lista.Images.SetKeyName(305, "kgpg_edit.png");
            this.Lista.Images.SetKeyName(306, "kgpg_export.png");
            this.Lista.Images.SetKeyName(307, "kgpg_gen.png");
            this.Lista.Images.SetKeyName(308, "kgpg_identity.png");
            this.Lista.Images.SetKeyName(309, "kgpg_import.png");
            this.Lista.Images.SetKeyName(310, "kgpg_info.png");
            this.Lista.Images.SetKeyName(311, "kgpg_key1.png");
            this.Lista.Images.SetKeyName(312, "kgpg_key2.png");
            this.Lista.Images.SetKeyName(313, "kgpg_key3.png");
            this.Lista.Images.SetKeyName(314, "kgpg_photo.png");
            this.Lista.Images.SetKeyName(315, "kgpg_show.png");
            this.Lista.Images.SetKeyName(316, "kgpg_sign.png");
            this.Lista.Images.SetKeyName(317, "kgpg_term.png");
            this.Lista.Images.SetKeyName(318, "khangman.png");
            this.Lista.Images.SetKeyName(319, "khelpcenter.png");
            this.Lista.Images.SetKeyName(320, "khexedit.png");
            this.Lista.Images.SetKeyName(321, "khotkeys.png");
            this.Lista.Images.SetKeyName(322, "kig.png");
            this.Lista.Images.SetKeyName(323, "kig_doc.png");
            this.Lista.Images.SetKeyName(324, "kiten.png");
            this.Lista.Images.SetKeyName(325, "kivio.png");
            this.Lista.Images.SetKeyName(326, "kivio_flw.png");
            this.Lista.Images.SetKeyName(327, "kjobviewer.png");
            this.Lista.Images.SetKeyName(328, "kjots.png");
            this.Lista.Images.SetKeyName(329, "klettres.png");
            this.Lista.Images.SetKeyName(330, "klipper.png");
            this.Lista.Images.SetKeyName(331, "klipper_dock.png");
            this.Lista.Images.SetKeyName(332, "klpq.png");
            this.Lista.Images.SetKeyName(333, "kmag.png");
            this.Lista.Images.SetKeyName(334, "kmahjong.png");
            this.Lista.Images.SetKeyName(335, "kmail.png");
            this.Lista.Images.SetKeyName(336, "kmenu.png");
            this.Lista.Images.SetKeyName(337, "kmenuedit.png");
            this.Lista.Images.SetKeyName(338, "kmessedwords.png");
            this.Lista.Images.SetKeyName(339, "kmid.png");
            this.Lista.Images.SetKeyName(340, "kmines.png");
            this.Lista.Images.SetKeyName(341, "kmix.png");
            this.Lista.Images.SetKeyName(342, "kmixdocked.png");
            this.Lista.Images.SetKeyName(343, "kmixdocked_error.png");
            this.Lista.Images.SetKeyName(344, "kmixdocked_mute.png");
            this.Lista.Images.SetKeyName(345, "kmoon.png");
            this.Lista.Images.SetKeyName(346, "kmousetool.png");
            this.Lista.Images.SetKeyName(347, "kmplot.png");
            this.Lista.Images.SetKeyName(348, "kmultiple.png");
            this.Lista.Images.SetKeyName(349, "knewsticker.png");
            this.Lista.Images.SetKeyName(350, "knode.png");
            this.Lista.Images.SetKeyName(351, "knotes.png");
            this.Lista.Images.SetKeyName(352, "knotify.png");
            this.Lista.Images.SetKeyName(353, "koffice.png");
            this.Lista.Images.SetKeyName(354, "kolf.png");
            this.Lista.Images.SetKeyName(355, "kolourpaint.png");
            this.Lista.Images.SetKeyName(356, "konqsidebar_mediaplayer.png");
            this.Lista.Images.SetKeyName(357, "konqueror.png");
            this.Lista.Images.SetKeyName(358, "konquest.png");
            this.Lista.Images.SetKeyName(359, "konsole.png");
            this.Lista.Images.SetKeyName(360, "kontact.png");
            this.Lista.Images.SetKeyName(361, "kooka.png");
            this.Lista.Images.SetKeyName(362, "kopete.png");
            this.Lista.Images.SetKeyName(363, "korganizer.png");
            this.Lista.Images.SetKeyName(364, "korganizer_todo.png");
            this.Lista.Images.SetKeyName(365, "korn.png");
            this.Lista.Images.SetKeyName(366, "kpackage.png");
            this.Lista.Images.SetKeyName(367, "kpager.png");
            this.Lista.Images.SetKeyName(368, "kpaint.png");
            this.Lista.Images.SetKeyName(369, "kpdf.png");
            this.Lista.Images.SetKeyName(370, "kpercentage.png");
            this.Lista.Images.SetKeyName(371, "kpilot.png");
            this.Lista.Images.SetKeyName(372, "kpovmodeler.png");
            this.Lista.Images.SetKeyName(373, "kpovmodeler_doc.png");
            this.Lista.Images.SetKeyName(374, "kppp.png");
            this.Lista.Images.SetKeyName(375, "kpresenter.png");
            this.Lista.Images.SetKeyName(376, "kpresenter_kpr.png");
            this.Lista.Images.SetKeyName(377, "krdc.png");
            this.Lista.Images.SetKeyName(378, "krec.png");
            this.Lista.Images.SetKeyName(379, "krec_fileempty.png");
            this.Lista.Images.SetKeyName(380, "krec_fileplay.png");
            this.Lista.Images.SetKeyName(381, "krec_filerec.png");
            this.Lista.Images.SetKeyName(382, "krec_record.png");
            this.Lista.Images.SetKeyName(383, "kreversi.png");
            this.Lista.Images.SetKeyName(384, "krfb.png");
            this.Lista.Images.SetKeyName(385, "krita.png");
            this.Lista.Images.SetKeyName(386, "krita_kra.png");
            this.Lista.Images.SetKeyName(387, "kruler.png");
            this.Lista.Images.SetKeyName(388, "kscd.png");
            this.Lista.Images.SetKeyName(389, "kscreensaver.png");
            this.Lista.Images.SetKeyName(390, "kservices.png");
            this.Lista.Images.SetKeyName(391, "kshisen.png");
            this.Lista.Images.SetKeyName(392, "ksig.png");
            this.Lista.Images.SetKeyName(393, "ksim.png");
            this.Lista.Images.SetKeyName(394, "ksim_cpu.png");
            this.Lista.Images.SetKeyName(395, "ksirc.png");
            this.Lista.Images.SetKeyName(396, "ksnapshot.png");
            this.Lista.Images.SetKeyName(397, "ksplash.png");
            this.Lista.Images.SetKeyName(398, "kspread_ksp.png");
            this.Lista.Images.SetKeyName(399, "ksysv.png");
            this.Lista.Images.SetKeyName(400, "kteatime.png");
            this.Lista.Images.SetKeyName(401, "kthememgr.png");
            this.Lista.Images.SetKeyName(402, "ktimer.png");
            this.Lista.Images.SetKeyName(403, "ktip.png");
            this.Lista.Images.SetKeyName(404, "ktouch.png");
            this.Lista.Images.SetKeyName(405, "kugar.png");
            this.Lista.Images.SetKeyName(406, "kugar_kud.png");
            this.Lista.Images.SetKeyName(407, "kugardata.png");
            this.Lista.Images.SetKeyName(408, "kuickshow.png");
            this.Lista.Images.SetKeyName(409, "kuser.png");
            this.Lista.Images.SetKeyName(410, "kverbos.png");
            this.Lista.Images.SetKeyName(411, "kview.png");
            this.Lista.Images.SetKeyName(412, "kweather.png");
            this.Lista.Images.SetKeyName(413, "kwikdisk.png");
            this.Lista.Images.SetKeyName(414, "kwin4.png");
            this.Lista.Images.SetKeyName(415, "kwin.png");
            this.Lista.Images.SetKeyName(416, "kword.png");
            this.Lista.Images.SetKeyName(417, "kword_kwd.png");
            this.Lista.Images.SetKeyName(418, "kworldclock.png");
            this.Lista.Images.SetKeyName(419, "kwrite.png");
            this.Lista.Images.SetKeyName(420, "kxkb.png");
            this.Lista.Images.SetKeyName(421, "laptop_battery.png");
            this.Lista.Images.SetKeyName(422, "laptop_charge.png");
            this.Lista.Images.SetKeyName(423, "laptop_nobattery.png");
            this.Lista.Images.SetKeyName(424, "laptop_nocharge.png");
            this.Lista.Images.SetKeyName(425, "laptop_pcmcia.png");
            this.Lista.Images.SetKeyName(426, "laptop_power.png");
            this.Lista.Images.SetKeyName(427, "ledblue.png");
            this.Lista.Images.SetKeyName(428, "ledgreen.png");
            this.Lista.Images.SetKeyName(429, "ledlightblue.png");
            this.Lista.Images.SetKeyName(430, "ledlightgreen.png");
            this.Lista.Images.SetKeyName(431, "ledorange.png");
            this.Lista.Images.SetKeyName(432, "ledpurple.png");
            this.Lista.Images.SetKeyName(433, "ledred.png");
            this.Lista.Images.SetKeyName(434, "ledyellow.png");
            this.Lista.Images.SetKeyName(435, "licq.png");
            this.Lista.Images.SetKeyName(436, "link.png");
            this.Lista.Images.SetKeyName(437, "locale.png");
            this.Lista.Images.SetKeyName(438, "lock.png");
            this.Lista.Images.SetKeyName(439, "lockoverlay.png");
            this.Lista.Images.SetKeyName(440, "log.png");
            this.Lista.Images.SetKeyName(441, "looknfeel.png");
            this.Lista.Images.SetKeyName(442, "mail_delete.png");
            this.Lista.Images.SetKeyName(443, "mail_find.png");
            this.Lista.Images.SetKeyName(444, "mail_forward.png");
            this.Lista.Images.SetKeyName(445, "mail_generic.png");
            this.Lista.Images.SetKeyName(446, "mail_get.png");
            this.Lista.Images.SetKeyName(447, "mail_new.png");
            this.Lista.Images.SetKeyName(448, "mail_post_to.png");
            this.Lista.Images.SetKeyName(449, "mail_reply.png");
            this.Lista.Images.SetKeyName(450, "mail_replyall.png");
            this.Lista.Images.SetKeyName(451, "mail_send.png");
            this.Lista.Images.SetKeyName(452, "make.png");
            this.Lista.Images.SetKeyName(453, "make_kdevelop.png");
            this.Lista.Images.SetKeyName(454, "man.png");
            this.Lista.Images.SetKeyName(455, "memory.png");
            this.Lista.Images.SetKeyName(456, "message.png");
            this.Lista.Images.SetKeyName(457, "messagebox_critical.png");
            this.Lista.Images.SetKeyName(458, "messagebox_info.png");
            this.Lista.Images.SetKeyName(459, "messagebox_warning.png");
            this.Lista.Images.SetKeyName(460, "metafont.png");
            this.Lista.Images.SetKeyName(461, "midi.png");
            this.Lista.Images.SetKeyName(462, "mime.png");
            this.Lista.Images.SetKeyName(463, "mime_ebuild.png");
            this.Lista.Images.SetKeyName(464, "mime_empty.png");
            this.Lista.Images.SetKeyName(465, "mime_koffice.png");
            this.Lista.Images.SetKeyName(466, "mime_lyx.png");
            this.Lista.Images.SetKeyName(467, "mime_temp.png");
            this.Lista.Images.SetKeyName(468, "misc.png");
            this.Lista.Images.SetKeyName(469, "misc_doc.png");
            this.Lista.Images.SetKeyName(470, "mix_midi.png");
            this.Lista.Images.SetKeyName(471, "mix_recmon.png");
            this.Lista.Images.SetKeyName(472, "mix_unknown.png");
            this.Lista.Images.SetKeyName(473, "mix_volume.png");
            this.Lista.Images.SetKeyName(474, "mo_mount.png");
            this.Lista.Images.SetKeyName(475, "mo_unmount.png");
            this.Lista.Images.SetKeyName(476, "modem.png");
            this.Lista.Images.SetKeyName(477, "mouse1.png");
            this.Lista.Images.SetKeyName(478, "mouse.png");
            this.Lista.Images.SetKeyName(479, "mozilla.png");
            this.Lista.Images.SetKeyName(480, "mozilla_doc.png");
            this.Lista.Images.SetKeyName(481, "mozilla-firebird.png");
            this.Lista.Images.SetKeyName(482, "mozilla-thunderbird.png");
            this.Lista.Images.SetKeyName(483, "mplayer.png");
            this.Lista.Images.SetKeyName(484, "multimedia.png");
            this.Lista.Images.SetKeyName(485, "mycomputer.png");
            this.Lista.Images.SetKeyName(486, "netscape.png");
            this.Lista.Images.SetKeyName(487, "netscape_doc.png");
            this.Lista.Images.SetKeyName(488, "network1.png");
            this.Lista.Images.SetKeyName(489, "network.png");
            this.Lista.Images.SetKeyName(490, "network_local.png");
            this.Lista.Images.SetKeyName(491, "newfont.png");
            this.Lista.Images.SetKeyName(492, "news_subscribe.png");
            this.Lista.Images.SetKeyName(493, "news_unsubscribe.png");
            this.Lista.Images.SetKeyName(494, "next.png");
            this.Lista.Images.SetKeyName(495, "nfs_mount.png");
            this.Lista.Images.SetKeyName(496, "nfs_unmount.png");
            this.Lista.Images.SetKeyName(497, "no.png");
            this.Lista.Images.SetKeyName(498, "noatun.png");
            this.Lista.Images.SetKeyName(499, "noatunback.png");
            this.Lista.Images.SetKeyName(500, "noatunforward.png");
            this.Lista.Images.SetKeyName(501, "noatunloopsong.png");
            this.Lista.Images.SetKeyName(502, "noatunpause.png");
            this.Lista.Images.SetKeyName(503, "noatunplay.png");
            this.Lista.Images.SetKeyName(504, "noatunplaylist.png");
            this.Lista.Images.SetKeyName(505, "noatunstop.png");
            this.Lista.Images.SetKeyName(506, "ok.png");
            this.Lista.Images.SetKeyName(507, "ooo_calc.png");
            this.Lista.Images.SetKeyName(508, "ooo_calc_tpl.png");
            this.Lista.Images.SetKeyName(509, "ooo_draw.png");
            this.Lista.Images.SetKeyName(510, "ooo_draw_tpl.png");
            this.Lista.Images.SetKeyName(511, "ooo_gulls.png");
            this.Lista.Images.SetKeyName(512, "ooo_impress.png");
            this.Lista.Images.SetKeyName(513, "ooo_impress_tpl.png");
            this.Lista.Images.SetKeyName(514, "ooo_setup1.png");
            this.Lista.Images.SetKeyName(515, "ooo_setup.png");
            this.Lista.Images.SetKeyName(516, "ooo_writer.png");
            this.Lista.Images.SetKeyName(517, "ooo_writer_tpl.png");
            this.Lista.Images.SetKeyName(518, "openterm.png");
            this.Lista.Images.SetKeyName(519, "opera.png");
            this.Lista.Images.SetKeyName(520, "package.png");
            this.Lista.Images.SetKeyName(521, "package_applications.png");
            this.Lista.Images.SetKeyName(522, "package_development.png");
            this.Lista.Images.SetKeyName(523, "package_editors.png");
            this.Lista.Images.SetKeyName(524, "package_edutainment.png");
            this.Lista.Images.SetKeyName(525, "package_favorite.png");
            this.Lista.Images.SetKeyName(526, "package_games.png");
            this.Lista.Images.SetKeyName(527, "package_games_arcade.png");
            this.Lista.Images.SetKeyName(528, "package_games_board.png");
            this.Lista.Images.SetKeyName(529, "package_games_strategy.png");
            this.Lista.Images.SetKeyName(530, "package_graphics.png");
            this.Lista.Images.SetKeyName(531, "package_multimedia.png");
            this.Lista.Images.SetKeyName(532, "package_network.png");
            this.Lista.Images.SetKeyName(533, "package_settings.png");
            this.Lista.Images.SetKeyName(534, "package_system1.png");
            this.Lista.Images.SetKeyName(535, "package_system.png");
            this.Lista.Images.SetKeyName(536, "package_toys.png");
            this.Lista.Images.SetKeyName(537, "package_utilities.png");
            this.Lista.Images.SetKeyName(538, "package_wordprocessing.png");
            this.Lista.Images.SetKeyName(539, "password.png");
            this.Lista.Images.SetKeyName(540, "patch.png");
            this.Lista.Images.SetKeyName(541, "pda.png");
            this.Lista.Images.SetKeyName(542, "pda_black.png");
            this.Lista.Images.SetKeyName(543, "pda_blue.png");
            this.Lista.Images.SetKeyName(544, "pdf.png");
            this.Lista.Images.SetKeyName(545, "pencil.png");
            this.Lista.Images.SetKeyName(546, "personal.png");
            this.Lista.Images.SetKeyName(547, "piano.png");
            this.Lista.Images.SetKeyName(548, "pipe.png");
            this.Lista.Images.SetKeyName(549, "player_eject.png");
            this.Lista.Images.SetKeyName(550, "player_end.png");
            this.Lista.Images.SetKeyName(551, "player_fwd.png");
            this.Lista.Images.SetKeyName(552, "player_pause.png");
            this.Lista.Images.SetKeyName(553, "player_play.png");
            this.Lista.Images.SetKeyName(554, "player_rev.png");
            this.Lista.Images.SetKeyName(555, "player_rew.png");
            this.Lista.Images.SetKeyName(556, "player_start.png");
            this.Lista.Images.SetKeyName(557, "player_stop.png");
            this.Lista.Images.SetKeyName(558, "postscript.png");
            this.Lista.Images.SetKeyName(559, "power.png");
            this.Lista.Images.SetKeyName(560, "previous.png");
            this.Lista.Images.SetKeyName(561, "print_class.png");
            this.Lista.Images.SetKeyName(562, "print_printer.png");
            this.Lista.Images.SetKeyName(563, "printer1.png");
            this.Lista.Images.SetKeyName(564, "printer.png");
            this.Lista.Images.SetKeyName(565, "printmgr.png");
            this.Lista.Images.SetKeyName(566, "project_open.png");
            this.Lista.Images.SetKeyName(567, "queue.png");
            this.Lista.Images.SetKeyName(568, "quicktime.png");
            this.Lista.Images.SetKeyName(569, "quiz.png");
            this.Lista.Images.SetKeyName(570, "raid.png");
            this.Lista.Images.SetKeyName(571, "randr.png");
            this.Lista.Images.SetKeyName(572, "readme.png");
            this.Lista.Images.SetKeyName(573, "real.png");
            this.Lista.Images.SetKeyName(574, "real_doc.png");
            this.Lista.Images.SetKeyName(575, "realplayer.png");
            this.Lista.Images.SetKeyName(576, "rebuild.png");
            this.Lista.Images.SetKeyName(577, "recycled.png");
            this.Lista.Images.SetKeyName(578, "redo.png");
            this.Lista.Images.SetKeyName(579, "reload.png");
            this.Lista.Images.SetKeyName(580, "reload_all_tabs.png");
            this.Lista.Images.SetKeyName(581, "reload_page.png");
            this.Lista.Images.SetKeyName(582, "remote.png");
            this.Lista.Images.SetKeyName(583, "resource.png");
            this.Lista.Images.SetKeyName(584, "revert.png");
            this.Lista.Images.SetKeyName(585, "roll.png");
            this.Lista.Images.SetKeyName(586, "rotate.png");
            this.Lista.Images.SetKeyName(587, "rotate_ccw.png");
            this.Lista.Images.SetKeyName(588, "rotate_cw.png");
            this.Lista.Images.SetKeyName(589, "rpm.png");
            this.Lista.Images.SetKeyName(590, "run.png");
            this.Lista.Images.SetKeyName(591, "samba.png");
            this.Lista.Images.SetKeyName(592, "samba_mount.png");
            this.Lista.Images.SetKeyName(593, "samba_unmount.png");
            this.Lista.Images.SetKeyName(594, "save_all.png");
            this.Lista.Images.SetKeyName(595, "scanner.png");
            this.Lista.Images.SetKeyName(596, "server.png");
            this.Lista.Images.SetKeyName(597, "services.png");
            this.Lista.Images.SetKeyName(598, "shellscript.png");
            this.Lista.Images.SetKeyName(599, "signature.png");
            this.Lista.Images.SetKeyName(600, "socket.png");
            this.Lista.Images.SetKeyName(601, "sodipodi.png");
            this.Lista.Images.SetKeyName(602, "soffice.png");
            this.Lista.Images.SetKeyName(603, "sound.png");
            this.Lista.Images.SetKeyName(604, "source.png");
            this.Lista.Images.SetKeyName(605, "source_c.png");
            this.Lista.Images.SetKeyName(606, "source_cpp.png");
            this.Lista.Images.SetKeyName(607, "source_css.png");
            this.Lista.Images.SetKeyName(608, "source_f.png");
            this.Lista.Images.SetKeyName(609, "source_h.png");
            this.Lista.Images.SetKeyName(610, "source_j.png");
            this.Lista.Images.SetKeyName(611, "source_java.png");
            this.Lista.Images.SetKeyName(612, "source_l.png");
            this.Lista.Images.SetKeyName(613, "source_moc.png");
            this.Lista.Images.SetKeyName(614, "source_o.png");
            this.Lista.Images.SetKeyName(615, "source_p.png");
            this.Lista.Images.SetKeyName(616, "source_php.png");
            this.Lista.Images.SetKeyName(617, "source_pl.png");
            this.Lista.Images.SetKeyName(618, "source_py.png");
            this.Lista.Images.SetKeyName(619, "source_s.png");
            this.Lista.Images.SetKeyName(620, "source_y.png");
            this.Lista.Images.SetKeyName(621, "spellcheck.png");
            this.Lista.Images.SetKeyName(622, "spreadsheet.png");
            this.Lista.Images.SetKeyName(623, "start.png");
            this.Lista.Images.SetKeyName(624, "stop.png");
            this.Lista.Images.SetKeyName(625, "style.png");
            this.Lista.Images.SetKeyName(626, "stylesheet.png");
            this.Lista.Images.SetKeyName(627, "tab_duplicate.png");
            this.Lista.Images.SetKeyName(628, "tab_new.png");
            this.Lista.Images.SetKeyName(629, "tab_new_raised.png");
            this.Lista.Images.SetKeyName(630, "tab_remove.png");
            this.Lista.Images.SetKeyName(631, "tablet.png");
            this.Lista.Images.SetKeyName(632, "tar.png");
            this.Lista.Images.SetKeyName(633, "template_source.png");
            this.Lista.Images.SetKeyName(634, "terminal.png");
            this.Lista.Images.SetKeyName(635, "tex.png");
            this.Lista.Images.SetKeyName(636, "tgz.png");
            this.Lista.Images.SetKeyName(637, "thumbnail.png");
            this.Lista.Images.SetKeyName(638, "toggle_log.png");
            this.Lista.Images.SetKeyName(639, "top.png");
            this.Lista.Images.SetKeyName(640, "trashcan_empty.png");
            this.Lista.Images.SetKeyName(641, "trashcan_full.png");
            this.Lista.Images.SetKeyName(642, "tv.png");
            this.Lista.Images.SetKeyName(643, "txt.png");
            this.Lista.Images.SetKeyName(644, "undo.png");
            this.Lista.Images.SetKeyName(645, "unknown.png");
            this.Lista.Images.SetKeyName(646, "up.png");
            this.Lista.Images.SetKeyName(647, "usb.png");
            this.Lista.Images.SetKeyName(648, "usbpendrive_mount.png");
            this.Lista.Images.SetKeyName(649, "usbpendrive_unmount.png");
            this.Lista.Images.SetKeyName(650, "vcalendar.png");
            this.Lista.Images.SetKeyName(651, "vcard.png");
            this.Lista.Images.SetKeyName(652, "vectorgfx.png");
            this.Lista.Images.SetKeyName(653, "video.png");
            this.Lista.Images.SetKeyName(654, "view_bottom.png");
            this.Lista.Images.SetKeyName(655, "view_choose.png");
            this.Lista.Images.SetKeyName(656, "view_detailed.png");
            this.Lista.Images.SetKeyName(657, "view_fullscreen.png");
            this.Lista.Images.SetKeyName(658, "view_icon.png");
            this.Lista.Images.SetKeyName(659, "view_left_right.png");
            this.Lista.Images.SetKeyName(660, "view_multicolumn.png");
            this.Lista.Images.SetKeyName(661, "view_nofullscreen.png");
            this.Lista.Images.SetKeyName(662, "view_remove.png");
            this.Lista.Images.SetKeyName(663, "view_right.png");
            this.Lista.Images.SetKeyName(664, "view_sidetree.png");
            this.Lista.Images.SetKeyName(665, "view_text.png");
            this.Lista.Images.SetKeyName(666, "view_top_bottom.png");
            this.Lista.Images.SetKeyName(667, "view_tree.png");
            this.Lista.Images.SetKeyName(668, "viewmag1.png");
            this.Lista.Images.SetKeyName(669, "viewmag.png");
            this.Lista.Images.SetKeyName(670, "viewmag-.png");
            this.Lista.Images.SetKeyName(671, "viewmag+.png");
            this.Lista.Images.SetKeyName(672, "viewmagfit.png");
            this.Lista.Images.SetKeyName(673, "widget_doc.png");
            this.Lista.Images.SetKeyName(674, "window_list.png");
            this.Lista.Images.SetKeyName(675, "window_new.png");
            this.Lista.Images.SetKeyName(676, "winprops.png");
            this.Lista.Images.SetKeyName(677, "wizard.png");
            this.Lista.Images.SetKeyName(678, "wordprocessing.png");
            this.Lista.Images.SetKeyName(679, "www.png");
            this.Lista.Images.SetKeyName(680, "x.png");
            this.Lista.Images.SetKeyName(681, "xapp.png");
            this.Lista.Images.SetKeyName(682, "xcalc.png");
            this.Lista.Images.SetKeyName(683, "xclock.png");
            this.Lista.Images.SetKeyName(684, "xconfig.png");
            this.Lista.Images.SetKeyName(685, "xemacs.png");
            this.Lista.Images.SetKeyName(686, "xfmail.png");
            this.Lista.Images.SetKeyName(687, "xmag.png");
            this.Lista.Images.SetKeyName(688, "zip.png");
            this.Lista.Images.SetKeyName(689, "zip_mount.png");
            // 
            // Imagen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Imagen";
            this.ResumeLayout(false);

        }
        #endregion

        #region devuelveImagen
        /// <summary>
        /// Returns the Lista2 image for a Tipo by walking a chain of independent if tests, of which
        /// at most one matches. For example, Tipo.PDF has value 10, so num becomes 10 and the image
        /// keyed acroread.png is returned.
        /// </summary>
        public Image DevuelveImagen(Tipo tipo)
        {
            // Starts at 0, so a Tipo cast from an integer outside 0 to 34 matches no test and
            // yields the first image rather than an exception.
            int num = 0;
            if (tipo == Tipo.PROCESO)
            {
                num = 0;
            }
            if (tipo == Tipo.BORRADO)
            {
                num = 1;
            }
            if (tipo == Tipo.GUARDAR)
            {
                num = 2;
            }
            if (tipo == Tipo.ACEPTAR)
            {
                num = 3;
            }
            if (tipo == Tipo.CANCELAR)
            {
                num = 4;
            }
            if (tipo == Tipo.EDITAR)
            {
                num = 5;
            }
            if (tipo == Tipo.COPIARPEGAR)
            {
                num = 6;
            }
            if (tipo == Tipo.CORTARPEGAR)
            {
                num = 7;
            }
            if (tipo == Tipo.VER)
            {
                num = 8;
            }
            if (tipo == Tipo.ZIP)
            {
                num = 9;
            }
            if (tipo == Tipo.PDF)
            {
                num = 10;
            }
            if (tipo == Tipo.BMP)
            {
                num = 11;
            }
            if (tipo == Tipo.INTERNET)
            {
                num = 12;
            }
            if (tipo == Tipo.CALCULADORA)
            {
                num = 13;
            }
            if (tipo == Tipo.DOC)
            {
                num = 14;
            }
            if (tipo == Tipo.BASURA)
            {
                num = 15;
            }
            if (tipo == Tipo.CORREO)
            {
                num = 16;
            }
            if (tipo == Tipo.IMPRESORA)
            {
                num = 17;
            }
            if (tipo == Tipo.DISCODURO)
            {
                num = 18;
            }
            if (tipo == Tipo.CASA)
            {
                num = 19;
            }
            if (tipo == Tipo.BOMBILLA)
            {
                num = 20;
            }
            if (tipo == Tipo.INFORMACION)
            {
                num = 21;
            }
            if (tipo == Tipo.RELOJ)
            {
                num = 22;
            }
            if (tipo == Tipo.CALENDARIO)
            {
                num = 23;
            }
            if (tipo == Tipo.CARPETILLA)
            {
                num = 24;
            }
            if (tipo == Tipo.USUARIOS)
            {
                num = 25;
            }
            if (tipo == Tipo.PLANIFICACION)
            {
                num = 26;
            }
            if (tipo == Tipo.APAGAR)
            {
                num = 27;
            }
            if (tipo == Tipo.MONITOR)
            {
                num = 28;
            }
            if (tipo == Tipo.CAJA)
            {
                num = 29;
            }
            if (tipo == Tipo.CARPETA)
            {
                num = 30;
            }
            if (tipo == Tipo.LAPIZ)
            {
                num = 31;
            }
            if (tipo == Tipo.RAR)
            {
                num = 32;
            }
            if (tipo == Tipo.TXT)
            {
                num = 33;
            }
            if (tipo == Tipo.USB)
            {
                num = 34;
            }
            // Each num equals the enum's own value, so for every defined member the result is
            // Lista2.Images[(int)tipo]. The indexer throws if the list holds fewer images than
            // that index.
            return Lista2.Images[num];
        } 
        #endregion
    }
}
