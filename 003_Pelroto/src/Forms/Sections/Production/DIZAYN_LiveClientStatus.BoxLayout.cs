/*
 * Builds one status box for a numbered row inside the xscBody container. The box is a captioned
 * GroupControl holding a grid of title labels, empty value labels, three picture edits, four
 * action buttons and a nested panel with four three-column process rows. Boxes are placed three
 * per line on a grid tracked by the form fields locx and locy, which this method reads and
 * advances, so calls must come in ascending RowNumber order for the grid to fill left to right and
 * top to bottom. Each child control's Name is its role followed by the row number, which keeps
 * names apart between boxes. The buttons and picture edits are wired to handlers shared by every
 * box, so those handlers have only the sender to tell boxes apart.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Customization.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production

{
    public partial class DIZAYN_LiveClientStatus : Classes.CustomXtraForm

    {
        /// <summary>
        /// Takes the row number, counted from 1, as a double and uses it for the layout arithmetic,
        /// the caption and the name suffix of every control, where its ToString form is what
        /// appears. Nothing is returned; afterwards the box exists only as a child of xscBody.
        /// </summary>
        private void CreateClientBox(double RowNumber)
        {
            // Starts a new grid line before every box whose number is one more than a multiple of
            // three, so boxes 1 to 3 share a line and box 4 wraps. Trace from locx 0, locy 0:
            // after box 3 locx is 3; box 4 gives 4 % 3 == 1, so locx resets to 0 and locy becomes
            // 1. The RowNumber > 1 guard keeps box 1 on the first line, since 1 % 3 is also 1.
            // With whole-number doubles the modulo is exact, so the equality test holds.
            if (RowNumber > 1 && RowNumber % 3 == 1)
            {
                locx = 0;
                locy = locy + 1;
            }
            // Outer panel for the whole box, captioned with the row number in bold, centred and
            // maroon. Flat style takes effect only because the default look and feel is switched
            // off for this control.
            GroupControl gc = new GroupControl();
            gc.Name = "gc" + RowNumber.ToString();
            // This 530 by 291 size pairs with the 555 and 311 steps in the location formula below,
            // leaving a 25 pixel horizontal and a 20 pixel vertical gap between neighbouring
            // boxes. Every child position below is chosen to fit inside this size, so changing it
            // means rechecking them.
            gc.Size = new Size(530, 291);
            gc.AppearanceCaption.Font = new Font("Tahoma", 12, FontStyle.Bold);
            gc.AppearanceCaption.ForeColor = Color.Maroon;
            gc.AppearanceCaption.TextOptions.VAlignment = VertAlignment.Center;
            gc.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc.Text = RowNumber.ToString();
            gc.LookAndFeel.UseDefaultLookAndFeel = false;
            gc.LookAndFeel.Style = LookAndFeelStyle.Flat;
            // Converts the grid cell to pixels with a 20 pixel margin. For example, box 2 on the
            // first line sits at (575, 20), box 4 at (20, 331) and box 6 at (1130, 331).
            gc.Location = new Point(20 + locx * 555, 20 + locy * 311);
            xscBody.Controls.Add(gc);

            // Title labels form the left column at x = 8, one every 23 pixels from y = 30 down to
            // y = 122, each styled by StyleLabelTitle. The value label for each title sits to its
            // right, about two pixels lower (y = 32 against 30).
            LabelControl lblTitleStartFinishDate = new LabelControl();
            lblTitleStartFinishDate.Name = "lblTitleStartFinishDate" + RowNumber.ToString();
            lblTitleStartFinishDate.Size = new Size(81, 23);
            lblTitleStartFinishDate.Text = "Başlangıç Tarihi";
            lblTitleStartFinishDate.Location = new Point(8, 30);
            StyleLabelTitle(lblTitleStartFinishDate);
            gc.Controls.Add(lblTitleStartFinishDate);
            // This title shares the top line with lblTitleStartFinishDate. It sits between the
            // left value column, which ends at x 206, and the right title column at x 366, and its
            // value label starts at x 262.
            LabelControl lblTitleSubDocumentNo = new LabelControl();
            lblTitleSubDocumentNo.Name = "lblTitleSubDocumentNo" + RowNumber.ToString();
            lblTitleSubDocumentNo.Size = new Size(50, 23);
            lblTitleSubDocumentNo.Text = "Alt Ç.B.No";
            lblTitleSubDocumentNo.Location = new Point(212, 30);
            StyleLabelTitle(lblTitleSubDocumentNo);
            gc.Controls.Add(lblTitleSubDocumentNo);
            LabelControl lblTitleStockCode = new LabelControl();
            lblTitleStockCode.Name = "lblTitleStockCode" + RowNumber.ToString();
            lblTitleStockCode.Size = new Size(81, 23);
            lblTitleStockCode.Text = "Stok Kodu";
            lblTitleStockCode.Location = new Point(8, 53);
            StyleLabelTitle(lblTitleStockCode);
            gc.Controls.Add(lblTitleStockCode);
            LabelControl lblTitleOperation = new LabelControl();
            lblTitleOperation.Name = "lblTitleOperation" + RowNumber.ToString();
            lblTitleOperation.Size = new Size(81, 23);
            lblTitleOperation.Text = "Operasyon";
            lblTitleOperation.Location = new Point(8, 76);
            StyleLabelTitle(lblTitleOperation);
            gc.Controls.Add(lblTitleOperation);
            LabelControl lblTitleDepartment = new LabelControl();
            lblTitleDepartment.Name = "lblTitleDepartment" + RowNumber.ToString();
            lblTitleDepartment.Size = new Size(81, 23);
            lblTitleDepartment.Text = "Departman";
            lblTitleDepartment.Location = new Point(8, 99);
            StyleLabelTitle(lblTitleDepartment);
            gc.Controls.Add(lblTitleDepartment);
            LabelControl lblTitleStatus = new LabelControl();
            lblTitleStatus.Name = "lblTitleStatus" + RowNumber.ToString();
            lblTitleStatus.Size = new Size(81, 23);
            lblTitleStatus.Text = "İşlem Durumu";
            lblTitleStatus.Location = new Point(8, 122);
            StyleLabelTitle(lblTitleStatus);
            gc.Controls.Add(lblTitleStatus);
            // The right column of titles at x = 366 follows the same 23 pixel step but runs two
            // lines further down, to y = 168. Its values sit at x = 453 with width 71 and end at x
            // 524, just inside the 530 pixel box.
            LabelControl lblTitleDocumentNo = new LabelControl();
            lblTitleDocumentNo.Name = "lblTitleDocumentNo" + RowNumber.ToString();
            lblTitleDocumentNo.Size = new Size(81, 23);
            lblTitleDocumentNo.Text = "Çalış.Bild.No";
            lblTitleDocumentNo.Location = new Point(366, 30);
            StyleLabelTitle(lblTitleDocumentNo);
            gc.Controls.Add(lblTitleDocumentNo);
            LabelControl lblTitleOperatorCode = new LabelControl();
            lblTitleOperatorCode.Name = "lblTitleOperatorCode" + RowNumber.ToString();
            lblTitleOperatorCode.Size = new Size(81, 23);
            lblTitleOperatorCode.Text = "Operatör";
            lblTitleOperatorCode.Location = new Point(366, 53);
            StyleLabelTitle(lblTitleOperatorCode);
            gc.Controls.Add(lblTitleOperatorCode);
            LabelControl lblTitleMPSNo = new LabelControl();
            lblTitleMPSNo.Name = "lblTitleMPSNo" + RowNumber.ToString();
            lblTitleMPSNo.Size = new Size(81, 23);
            lblTitleMPSNo.Text = "İş Emri";
            lblTitleMPSNo.Location = new Point(366, 76);
            StyleLabelTitle(lblTitleMPSNo);
            gc.Controls.Add(lblTitleMPSNo);
            LabelControl lblTitleEyeCount = new LabelControl();
            lblTitleEyeCount.Name = "lblTitleEyeCount" + RowNumber.ToString();
            lblTitleEyeCount.Size = new Size(81, 23);
            lblTitleEyeCount.Text = "Göz Sayısı";
            lblTitleEyeCount.Location = new Point(366, 99);
            StyleLabelTitle(lblTitleEyeCount);
            gc.Controls.Add(lblTitleEyeCount);
            LabelControl lblTitleTotalDuration = new LabelControl();
            lblTitleTotalDuration.Name = "lblTitleTotalDuration" + RowNumber.ToString();
            lblTitleTotalDuration.Size = new Size(81, 23);
            lblTitleTotalDuration.Text = "Toplam Süre";
            lblTitleTotalDuration.Location = new Point(366, 122);
            StyleLabelTitle(lblTitleTotalDuration);
            gc.Controls.Add(lblTitleTotalDuration);
            LabelControl lblTitleWorkDuration = new LabelControl();
            lblTitleWorkDuration.Name = "lblTitleWorkDuration" + RowNumber.ToString();
            lblTitleWorkDuration.Size = new Size(81, 23);
            lblTitleWorkDuration.Text = "Çalışma Süresi";
            lblTitleWorkDuration.Location = new Point(366, 145);
            StyleLabelTitle(lblTitleWorkDuration);
            gc.Controls.Add(lblTitleWorkDuration);
            LabelControl lblTitleStoppageDuration = new LabelControl();
            lblTitleStoppageDuration.Name = "lblTitleStoppageDuration" + RowNumber.ToString();
            lblTitleStoppageDuration.Size = new Size(81, 23);
            lblTitleStoppageDuration.Text = "Duruş Süresi";
            lblTitleStoppageDuration.Location = new Point(366, 168);
            StyleLabelTitle(lblTitleStoppageDuration);
            gc.Controls.Add(lblTitleStoppageDuration);
            // Value labels are created without text and styled by StyleLabelValue. Code values use
            // x = 95 with width 111, and the matching name labels start at x = 212 with width 148.
            // A code and its name therefore share one line, ending at x 360 before the right
            // column begins.
            LabelControl lblValueStartDate = new LabelControl();
            lblValueStartDate.Name = "lblValueStartDate" + RowNumber.ToString();
            lblValueStartDate.Size = new Size(111, 20);
            lblValueStartDate.Location = new Point(95, 32);
            StyleLabelValue(lblValueStartDate);
            gc.Controls.Add(lblValueStartDate);
            LabelControl lblValueSubDocumentNo = new LabelControl();
            lblValueSubDocumentNo.Name = "lblValueSubDocumentNo" + RowNumber.ToString();
            lblValueSubDocumentNo.Size = new Size(98, 20);
            lblValueSubDocumentNo.Location = new Point(262, 32);
            StyleLabelValue(lblValueSubDocumentNo);
            gc.Controls.Add(lblValueSubDocumentNo);
            LabelControl lblValueStockCode = new LabelControl();
            lblValueStockCode.Name = "lblValueStockCode" + RowNumber.ToString();
            lblValueStockCode.Size = new Size(111, 20);
            lblValueStockCode.Location = new Point(95, 55);
            StyleLabelValue(lblValueStockCode);
            gc.Controls.Add(lblValueStockCode);
            LabelControl lblValueStockName = new LabelControl();
            lblValueStockName.Name = "lblValueStockName" + RowNumber.ToString();
            lblValueStockName.Size = new Size(148, 20);
            lblValueStockName.Location = new Point(212, 55);
            StyleLabelValue(lblValueStockName);
            gc.Controls.Add(lblValueStockName);
            LabelControl lblValueOperationCode = new LabelControl();
            lblValueOperationCode.Name = "lblValueOperationCode" + RowNumber.ToString();
            lblValueOperationCode.Size = new Size(111, 20);
            lblValueOperationCode.Location = new Point(95, 78);
            StyleLabelValue(lblValueOperationCode);
            gc.Controls.Add(lblValueOperationCode);
            LabelControl lblValueOperationName = new LabelControl();
            lblValueOperationName.Name = "lblValueOperationName" + RowNumber.ToString();
            lblValueOperationName.Size = new Size(148, 20);
            lblValueOperationName.Location = new Point(212, 78);
            StyleLabelValue(lblValueOperationName);
            gc.Controls.Add(lblValueOperationName);
            LabelControl lblValueDepartmentCode = new LabelControl();
            lblValueDepartmentCode.Name = "lblValueDepartmentCode" + RowNumber.ToString();
            lblValueDepartmentCode.Size = new Size(111, 20);
            lblValueDepartmentCode.Location = new Point(95, 101);
            StyleLabelValue(lblValueDepartmentCode);
            gc.Controls.Add(lblValueDepartmentCode);
            LabelControl lblValueDepartmentName = new LabelControl();
            lblValueDepartmentName.Name = "lblValueDepartmentName" + RowNumber.ToString();
            lblValueDepartmentName.Size = new Size(148, 20);
            lblValueDepartmentName.Location = new Point(212, 101);
            StyleLabelValue(lblValueDepartmentName);
            gc.Controls.Add(lblValueDepartmentName);
            // The status value spans both the code and the name columns, from x 95 to 360, and is
            // centred. The centring is set after StyleLabelValue, so it replaces whatever
            // horizontal alignment that helper applies.
            LabelControl lblValueStatus = new LabelControl();
            lblValueStatus.Name = "lblValueStatus" + RowNumber.ToString();
            lblValueStatus.Size = new Size(265, 20);
            lblValueStatus.Location = new Point(95, 124);
            StyleLabelValue(lblValueStatus);
            lblValueStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc.Controls.Add(lblValueStatus);
            // Right column values, one for each right-hand title, use x = 453 and are placed about
            // two pixels below their titles.
            LabelControl lblValueDocumentNo = new LabelControl();
            lblValueDocumentNo.Name = "lblValueDocumentNo" + RowNumber.ToString();
            lblValueDocumentNo.Size = new Size(71, 20);
            lblValueDocumentNo.Location = new Point(453, 32);
            StyleLabelValue(lblValueDocumentNo);
            gc.Controls.Add(lblValueDocumentNo);
            LabelControl lblValueOperatorCode = new LabelControl();
            lblValueOperatorCode.Name = "lblValueOperatorCode" + RowNumber.ToString();
            lblValueOperatorCode.Size = new Size(71, 20);
            lblValueOperatorCode.Location = new Point(453, 55);
            StyleLabelValue(lblValueOperatorCode);
            gc.Controls.Add(lblValueOperatorCode);
            LabelControl lblValueMPSNo = new LabelControl();
            lblValueMPSNo.Name = "lblValueMPSNo" + RowNumber.ToString();
            lblValueMPSNo.Size = new Size(71, 20);
            lblValueMPSNo.Location = new Point(453, 78);
            StyleLabelValue(lblValueMPSNo);
            gc.Controls.Add(lblValueMPSNo);
            LabelControl lblValueEyeCount = new LabelControl();
            lblValueEyeCount.Name = "lblValueEyeCount" + RowNumber.ToString();
            lblValueEyeCount.Size = new Size(71, 20);
            lblValueEyeCount.Location = new Point(453, 101);
            StyleLabelValue(lblValueEyeCount);
            gc.Controls.Add(lblValueEyeCount);
            LabelControl lblValueTotalDuration = new LabelControl();
            lblValueTotalDuration.Name = "lblValueTotalDuration" + RowNumber.ToString();
            lblValueTotalDuration.Size = new Size(71, 20);
            lblValueTotalDuration.Location = new Point(453, 124);
            StyleLabelValue(lblValueTotalDuration);
            gc.Controls.Add(lblValueTotalDuration);
            LabelControl lblValueWorkDuration = new LabelControl();
            lblValueWorkDuration.Name = "lblValueWorkDuration" + RowNumber.ToString();
            lblValueWorkDuration.Size = new Size(71, 20);
            lblValueWorkDuration.Location = new Point(453, 147);
            StyleLabelValue(lblValueWorkDuration);
            gc.Controls.Add(lblValueWorkDuration);
            LabelControl lblValueStoppageDuration = new LabelControl();
            lblValueStoppageDuration.Name = "lblValueStoppageDuration" + RowNumber.ToString();
            lblValueStoppageDuration.Size = new Size(71, 20);
            lblValueStoppageDuration.Location = new Point(453, 171);
            StyleLabelValue(lblValueStoppageDuration);
            gc.Controls.Add(lblValueStoppageDuration);
            // Nested white panel for the four process rows, placed at (335, 185) so that it ends
            // at x 525 and y 289, within the outer 530 by 291 size. This puts it to the right of
            // the client picture and 35 pixels below the top of the picture strip.
            GroupControl gcProcessGroup = new GroupControl();
            gcProcessGroup.Size = new Size(190, 104);
            gcProcessGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            gcProcessGroup.LookAndFeel.Style = LookAndFeelStyle.Flat;
            gcProcessGroup.BackColor = Color.White;
            gcProcessGroup.Location = new Point(5 + 330, 150 + 35);
            gc.Controls.Add(gcProcessGroup);
            // The picture strip starts at y = 150 with three frames side by side at x = 5, 114 and
            // 224, each 105 wide. Squeeze shrinks images larger than the frame to fit and leaves
            // smaller ones at their own size.
            PictureEdit peStock = new PictureEdit();
            peStock.Name = "peStock" + RowNumber.ToString();
            peStock.Size = new Size(105, 110);
            peStock.Properties.SizeMode = PictureSizeMode.Squeeze;
            peStock.Location = new Point(5, 150);
            // A single space as NullText keeps an empty picture edit blank instead of showing the
            // editor's default empty-value caption.
            peStock.Properties.NullText = " ";
            peStock.BackColor = Color.White;
            // All three frames in every box share pe_MouseDoubleClick, so that handler learns
            // which frame and box were clicked only from the sender.
            peStock.MouseDoubleClick += pe_MouseDoubleClick;
            gc.Controls.Add(peStock);
            PictureEdit peOperator = new PictureEdit();
            peOperator.Name = "peOperator" + RowNumber.ToString();
            // The operator frame is shorter, 75 pixels high, to leave room for the operator name
            // label placed beneath it at y = 230.
            peOperator.Size = new Size(105, 75);
            peOperator.Properties.SizeMode = PictureSizeMode.Squeeze;
            peOperator.Location = new Point(114, 150);
            peOperator.Properties.NullText = " ";
            peOperator.BackColor = Color.White;
            peOperator.MouseDoubleClick += pe_MouseDoubleClick;
            gc.Controls.Add(peOperator);
            // A centred label 29 pixels high, directly beneath the operator picture and using the
            // same x and width as the frame, so the name lines up under the picture.
            LabelControl lblValueOperatorName = new LabelControl();
            lblValueOperatorName.Name = "lblValueOperatorName" + RowNumber.ToString();
            lblValueOperatorName.Size = new Size(105, 29);
            lblValueOperatorName.Location = new Point(114, 230);
            StyleLabelValue(lblValueOperatorName);
            lblValueOperatorName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc.Controls.Add(lblValueOperatorName);
            PictureEdit peClient = new PictureEdit();
            peClient.Name = "peClient" + RowNumber.ToString();
            peClient.Size = new Size(105, 110);
            peClient.Properties.SizeMode = PictureSizeMode.Squeeze;
            peClient.Location = new Point(224, 150);
            peClient.Properties.NullText = " ";
            peClient.BackColor = Color.White;
            peClient.MouseDoubleClick += pe_MouseDoubleClick;
            gc.Controls.Add(peClient);
            // Action buttons form a row along the bottom of the box at y = 264, at x = 5, 84, 164
            // and 244. They sit under the picture strip and end at x 324, left of the process
            // panel. Each button type has its own click handler, but that handler is shared by the
            // same button in every box, so the sender is the only link back to the row.
            SimpleButton btnOpenDocument = new SimpleButton();
            btnOpenDocument.Name = "btnOpenDocument" + RowNumber.ToString();
            btnOpenDocument.ButtonStyle = BorderStyles.UltraFlat;
            btnOpenDocument.Text = "Çal.Bild.Aç";
            btnOpenDocument.Appearance.Font = new Font("Segoe", 8F, FontStyle.Bold);
            btnOpenDocument.Size = new Size(75, 20);
            btnOpenDocument.Location = new Point(5, 264);
            // The base, hovered and pressed back colours step from light to dark, so the button
            // changes shade on hover and on press, while the text stays black in every state.
            btnOpenDocument.Appearance.BackColor = Color.Lime;
            btnOpenDocument.AppearanceHovered.BackColor = Color.Green;
            btnOpenDocument.AppearancePressed.BackColor = Color.DarkGreen;
            btnOpenDocument.Appearance.ForeColor = Color.Black;
            btnOpenDocument.Click += btnOpenDocument_Click;
            gc.Controls.Add(btnOpenDocument);
            SimpleButton btnOpenProductTree = new SimpleButton();
            btnOpenProductTree.Name = "btnOpenProductTree" + RowNumber.ToString();
            btnOpenProductTree.ButtonStyle = BorderStyles.UltraFlat;
            btnOpenProductTree.Text = "Ü.A.Aç";
            btnOpenProductTree.Appearance.Font = new Font("Segoe", 8F, FontStyle.Bold);
            btnOpenProductTree.Size = new Size(75, 20);
            btnOpenProductTree.Location = new Point(84, 264);
            btnOpenProductTree.Appearance.BackColor = Color.LightYellow;
            btnOpenProductTree.AppearanceHovered.BackColor = Color.Yellow;
            btnOpenProductTree.AppearancePressed.BackColor = Color.Gold;
            btnOpenProductTree.Appearance.ForeColor = Color.Black;
            btnOpenProductTree.Click += btnOpenProductTree_Click;
            gc.Controls.Add(btnOpenProductTree);
            SimpleButton btnOpenTechnicalDrawing = new SimpleButton();
            btnOpenTechnicalDrawing.Name = "btnOpenTechnicalDrawing" + RowNumber.ToString();
            btnOpenTechnicalDrawing.ButtonStyle = BorderStyles.UltraFlat;
            btnOpenTechnicalDrawing.Text = "T.Res.Aç";
            btnOpenTechnicalDrawing.Appearance.Font = new Font("Segoe", 8F, FontStyle.Bold);
            btnOpenTechnicalDrawing.Size = new Size(75, 20);
            btnOpenTechnicalDrawing.Location = new Point(164, 264);
            btnOpenTechnicalDrawing.Appearance.BackColor = Color.LightBlue;
            btnOpenTechnicalDrawing.AppearanceHovered.BackColor = Color.Blue;
            btnOpenTechnicalDrawing.AppearancePressed.BackColor = Color.DarkBlue;
            btnOpenTechnicalDrawing.Appearance.ForeColor = Color.Black;
            btnOpenTechnicalDrawing.Click += btnOpenTechnicalDrawing_Click;
            gc.Controls.Add(btnOpenTechnicalDrawing);
            SimpleButton btnPrintProcess = new SimpleButton();
            btnPrintProcess.Name = "btnPrintProcess" + RowNumber.ToString();
            btnPrintProcess.ButtonStyle = BorderStyles.UltraFlat;
            btnPrintProcess.Text = "Proses Yaz";
            btnPrintProcess.Appearance.Font = new Font("Segoe", 8F, FontStyle.Bold);
            // The print button is 80 pixels wide against 75 for the others, which puts its right
            // edge at x 324.
            btnPrintProcess.Size = new Size(80, 20);
            btnPrintProcess.Location = new Point(244, 264);
            btnPrintProcess.Appearance.BackColor = Color.Silver;
            btnPrintProcess.AppearanceHovered.BackColor = Color.Gray;
            btnPrintProcess.AppearancePressed.BackColor = Color.Gray;
            btnPrintProcess.Appearance.ForeColor = Color.Black;
            btnPrintProcess.Click += btnPrintProcess_Click;
            gc.Controls.Add(btnPrintProcess);
            // This label carries text but is not drawn because Visible is false. As a result it
            // does not cover the first row's type label, which occupies the same position.
            LabelControl lblValueProcessDocumentNo = new LabelControl();
            lblValueProcessDocumentNo.Name = "lblValueProcessDocumentNo" + RowNumber.ToString();
            lblValueProcessDocumentNo.Size = new Size(58, 19);
            lblValueProcessDocumentNo.Text = "Belge No";
            lblValueProcessDocumentNo.Location = new Point(5, 13);
            StyleLabelValue(lblValueProcessDocumentNo);
            lblValueProcessDocumentNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblValueProcessDocumentNo.Visible = false;
            gcProcessGroup.Controls.Add(lblValueProcessDocumentNo);
            // Each process row has three centred cells: type at x = 5 (58 wide), time at x = 67
            // and operator at x = 127 (55 wide each), ending at x 182 inside the 190 pixel panel.
            // The cells start with placeholder captions. Their names end in the process row index
            // 1 to 4 followed by the box number, so the first type label of box 2 is named
            // lblValueProcessType12.
            LabelControl lblValueProcessType1 = new LabelControl();
            lblValueProcessType1.Name = "lblValueProcessType1" + RowNumber.ToString();
            lblValueProcessType1.Size = new Size(58, 19);
            lblValueProcessType1.Text = "Tip";
            lblValueProcessType1.Location = new Point(5, 13);
            StyleLabelValue(lblValueProcessType1);
            lblValueProcessType1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessType1);
            LabelControl lblValueProcessTime1 = new LabelControl();
            lblValueProcessTime1.Name = "lblValueProcessTime1" + RowNumber.ToString();
            lblValueProcessTime1.Size = new Size(55, 19);
            lblValueProcessTime1.Text = "Saat";
            lblValueProcessTime1.Location = new Point(67, 13);
            StyleLabelValue(lblValueProcessTime1);
            lblValueProcessTime1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessTime1);
            LabelControl lblValueProcessOperatorCode1 = new LabelControl();
            lblValueProcessOperatorCode1.Name = "lblValueProcessOperatorCode1" + RowNumber.ToString();
            lblValueProcessOperatorCode1.Size = new Size(55, 19);
            lblValueProcessOperatorCode1.Text = "Operatör";
            lblValueProcessOperatorCode1.Location = new Point(127, 13);
            StyleLabelValue(lblValueProcessOperatorCode1);
            lblValueProcessOperatorCode1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessOperatorCode1);
            // Rows two to four continue at y = 34, 57 and 80, and the last row ends at y 99,
            // within the panel's 104 pixel height.
            LabelControl lblValueProcessType2 = new LabelControl();
            lblValueProcessType2.Name = "lblValueProcessType2" + RowNumber.ToString();
            lblValueProcessType2.Size = new Size(58, 19);
            lblValueProcessType2.Text = "Tip";
            lblValueProcessType2.Location = new Point(5, 34);
            StyleLabelValue(lblValueProcessType2);
            lblValueProcessType2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessType2);
            LabelControl lblValueProcessTime2 = new LabelControl();
            lblValueProcessTime2.Name = "lblValueProcessTime2" + RowNumber.ToString();
            lblValueProcessTime2.Size = new Size(55, 19);
            lblValueProcessTime2.Text = "Saat";
            lblValueProcessTime2.Location = new Point(67, 34);
            StyleLabelValue(lblValueProcessTime2);
            lblValueProcessTime2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessTime2);
            LabelControl lblValueProcessOperatorCode2 = new LabelControl();
            lblValueProcessOperatorCode2.Name = "lblValueProcessOperatorCode2" + RowNumber.ToString();
            lblValueProcessOperatorCode2.Size = new Size(55, 19);
            lblValueProcessOperatorCode2.Text = "Operatör";
            lblValueProcessOperatorCode2.Location = new Point(127, 34);
            StyleLabelValue(lblValueProcessOperatorCode2);
            lblValueProcessOperatorCode2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessOperatorCode2);
            LabelControl lblValueProcessType3 = new LabelControl();
            lblValueProcessType3.Name = "lblValueProcessType3" + RowNumber.ToString();
            lblValueProcessType3.Size = new Size(58, 19);
            lblValueProcessType3.Text = "Tip";
            lblValueProcessType3.Location = new Point(5, 57);
            StyleLabelValue(lblValueProcessType3);
            lblValueProcessType3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessType3);
            LabelControl lblValueProcessTime3 = new LabelControl();
            lblValueProcessTime3.Name = "lblValueProcessTime3" + RowNumber.ToString();
            lblValueProcessTime3.Size = new Size(55, 19);
            lblValueProcessTime3.Text = "Saat";
            lblValueProcessTime3.Location = new Point(67, 57);
            StyleLabelValue(lblValueProcessTime3);
            lblValueProcessTime3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessTime3);
            LabelControl lblValueProcessOperatorCode3 = new LabelControl();
            lblValueProcessOperatorCode3.Name = "lblValueProcessOperatorCode3" + RowNumber.ToString();
            lblValueProcessOperatorCode3.Size = new Size(55, 19);
            lblValueProcessOperatorCode3.Text = "Operatör";
            lblValueProcessOperatorCode3.Location = new Point(127, 57);
            StyleLabelValue(lblValueProcessOperatorCode3);
            lblValueProcessOperatorCode3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessOperatorCode3);
            LabelControl lblValueProcessType4 = new LabelControl();
            lblValueProcessType4.Name = "lblValueProcessType4" + RowNumber.ToString();
            lblValueProcessType4.Size = new Size(58, 19);
            lblValueProcessType4.Text = "Tip";
            lblValueProcessType4.Location = new Point(5, 80);
            StyleLabelValue(lblValueProcessType4);
            lblValueProcessType4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessType4);
            LabelControl lblValueProcessTime4 = new LabelControl();
            lblValueProcessTime4.Name = "lblValueProcessTime4" + RowNumber.ToString();
            lblValueProcessTime4.Size = new Size(55, 19);
            lblValueProcessTime4.Text = "Saat";
            lblValueProcessTime4.Location = new Point(67, 80);
            StyleLabelValue(lblValueProcessTime4);
            lblValueProcessTime4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessTime4);
            LabelControl lblValueProcessOperatorCode4 = new LabelControl();
            lblValueProcessOperatorCode4.Name = "lblValueProcessOperatorCode4" + RowNumber.ToString();
            lblValueProcessOperatorCode4.Size = new Size(55, 19);
            lblValueProcessOperatorCode4.Text = "Operatör";
            lblValueProcessOperatorCode4.Location = new Point(127, 80);
            StyleLabelValue(lblValueProcessOperatorCode4);
            lblValueProcessOperatorCode4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcProcessGroup.Controls.Add(lblValueProcessOperatorCode4);
            // Advances the column for the next call. The wrap check at the top of the next call,
            // not this increment, decides when to start a new line, so locx reaches 3 before it is
            // reset.
            locx = locx + 1;
            // Repaints the container and the form immediately, so each box shows as soon as it is
            // built rather than when the next pending paint message is handled.
            xscBody.Refresh();
            this.Refresh();
        }
    }
}
