#region using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.UI.Attraction;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Equipment;
using IS.DaldeNia.UI.GISGMP;
using IS.DaldeNia.UI.NSI;
using IS.DaldeNia.UI.Payment;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Класс представления форма создания/редактирования предписания
    /// </summary>
    public partial class AdministrativePrescriptionEditWinForm
    {
        void InitializeComponentPart3()
        {
            this.beOwnerCar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.beOwnerCar.Size = new System.Drawing.Size(347, 20);
            this.beOwnerCar.StyleController = this.layoutControl1;
            this.beOwnerCar.TabIndex = 44;
            this.beOwnerCar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOwnerCar_ButtonClick_1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lgWorkplace,
            this.layoutControlGroup6,
            this.layoutControlItem40,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.lgAdministrativeViolation,
            this.lgObjectViolationData,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -608);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(767, 1474);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lgWorkplace
            // 
            this.lgWorkplace.CustomizationFormText = "Информация о месте работы";
            this.lgWorkplace.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem14});
            this.lgWorkplace.Location = new System.Drawing.Point(0, 387);
            this.lgWorkplace.Name = "lgWorkplace";
            this.lgWorkplace.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lgWorkplace.Size = new System.Drawing.Size(747, 77);
            this.lgWorkplace.Text = "Информация о месте работы";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teWorkPlace;
            this.layoutControlItem11.CustomizationFormText = "Наименование";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(737, 24);
            this.layoutControlItem11.Text = "Наименование";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.addressControl1;
            this.layoutControlItem13.CustomizationFormText = "Адрес";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem13.Text = "Адрес";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(80, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit4;
            this.layoutControlItem15.CustomizationFormText = "Телефон";
            this.layoutControlItem15.Location = new System.Drawing.Point(626, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(111, 24);
            this.layoutControlItem15.Text = "Телефон";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.autoCompleteEdit19;
            this.layoutControlItem14.CustomizationFormText = "Должность";
            this.layoutControlItem14.Location = new System.Drawing.Point(473, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(153, 24);
            this.layoutControlItem14.Text = "Должность";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Машина, при эксплуатации которой произошло правонарушение";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem32,
            this.layoutControlItem31,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 464);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(747, 125);
            this.layoutControlGroup6.Text = "Машина, при эксплуатации которой произошло правонарушение";
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.edName;
            this.layoutControlItem33.CustomizationFormText = "Наименование";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem33.Text = "Наименование";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.edMark;
            this.layoutControlItem34.CustomizationFormText = "Марка";
            this.layoutControlItem34.Location = new System.Drawing.Point(436, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem34.Text = "Марка";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.carNumberEdit1;
            this.layoutControlItem35.CustomizationFormText = "Зав. №";
            this.layoutControlItem35.Location = new System.Drawing.Point(631, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem35.Text = "Зав. №";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEdit16;
            this.layoutControlItem36.CustomizationFormText = "Инспекция";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(737, 24);
            this.layoutControlItem36.Text = "Инспекция";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.beOwnerCar;
            this.layoutControlItem37.CustomizationFormText = "Собственник";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem37.Text = "Собственник";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.addressControl4;
            this.layoutControlItem38.CustomizationFormText = "Адрес";
            this.layoutControlItem38.Location = new System.Drawing.Point(436, 72);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem38.Text = "Адрес";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEdit1;
            this.layoutControlItem32.CustomizationFormText = "Нестандартный ГРЗ";
            this.layoutControlItem32.Location = new System.Drawing.Point(258, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem32.Text = "Нестандартный ГРЗ";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.edGrz;
            this.layoutControlItem31.CustomizationFormText = "Гос. рег. знак";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem31.Text = "Гос. рег. знак";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(542, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(195, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.edClause;
            this.layoutControlItem40.CustomizationFormText = "Статья";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 363);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(747, 24);
            this.layoutControlItem40.Text = "Статья";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem29,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 589);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(747, 181);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.dataLookUpEdit1;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(737, 24);
            this.layoutControlItem24.Text = "Существо нарушения";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dataTextEdit2;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(501, 24);
            this.layoutControlItem25.Text = "Норма";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.autoCompleteEdit1;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(659, 26);
            this.layoutControlItem29.Text = "Технические средства";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.dataTextEdit1;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(501, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem26.Text = "Факт";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnFillViolation;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(659, 48);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem27.Text = "layoutControlItem27";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Текст";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Size = new System.Drawing.Size(737, 97);
            this.layoutControlGroup5.Text = "Текст";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.memoEdit1;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(132, 70);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(729, 70);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Отметка о выполнении предписания";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem30,
            this.layoutControlItem23,
            this.liDateDone,
            this.liPrescriptionIsDone,
            this.lcRecipient,
            this.lcEmpoweredPersonPosition});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 770);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(747, 121);
            this.layoutControlGroup3.Text = "Отметка о выполнении предписания";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.memoEdit2;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(737, 20);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.deDateReceipt;
            this.layoutControlItem30.CustomizationFormText = "Дата получения";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem30.Text = "Дата получения";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem30.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.deDueDate;
            this.layoutControlItem23.CustomizationFormText = "Срок исполнения";
            this.layoutControlItem23.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(414, 24);
            this.layoutControlItem23.Text = "Срок исполнения";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(91, 13);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // liDateDone
            // 
            this.liDateDone.Control = this.deDoneDate;
            this.liDateDone.CustomizationFormText = "Дата выполнения";
            this.liDateDone.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liDateDone.Location = new System.Drawing.Point(323, 24);
            this.liDateDone.Name = "liDateDone";
            this.liDateDone.Size = new System.Drawing.Size(414, 24);
            this.liDateDone.Text = "Дата выполнения";
            this.liDateDone.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liDateDone.TextSize = new System.Drawing.Size(91, 13);
            this.liDateDone.TextToControlDistance = 5;
            // 
            // liPrescriptionIsDone
            // 
            this.liPrescriptionIsDone.Control = this.cbIsDone;
            this.liPrescriptionIsDone.CustomizationFormText = "Предписание";
            this.liPrescriptionIsDone.Location = new System.Drawing.Point(0, 24);
            this.liPrescriptionIsDone.Name = "liPrescriptionIsDone";
            this.liPrescriptionIsDone.Size = new System.Drawing.Size(323, 24);
            this.liPrescriptionIsDone.Text = "Предписание";
            this.liPrescriptionIsDone.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liPrescriptionIsDone.TextSize = new System.Drawing.Size(83, 13);
            this.liPrescriptionIsDone.TextToControlDistance = 5;
            // 
            // lcRecipient
            // 
            this.lcRecipient.Control = this.teRecipient;
            this.lcRecipient.CustomizationFormText = "Получатель";
            this.lcRecipient.Location = new System.Drawing.Point(0, 48);
            this.lcRecipient.Name = "lcRecipient";
            this.lcRecipient.Size = new System.Drawing.Size(368, 24);
            this.lcRecipient.Text = "Получатель";
            this.lcRecipient.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcRecipient.TextSize = new System.Drawing.Size(83, 13);
            this.lcRecipient.TextToControlDistance = 5;
            // 
            // lcEmpoweredPersonPosition
            // 
            this.lcEmpoweredPersonPosition.Control = this.teEmpoweredPersonPosition;
            this.lcEmpoweredPersonPosition.CustomizationFormText = "Должность доверенного лица";
            this.lcEmpoweredPersonPosition.Location = new System.Drawing.Point(368, 48);
            this.lcEmpoweredPersonPosition.Name = "lcEmpoweredPersonPosition";
            this.lcEmpoweredPersonPosition.Size = new System.Drawing.Size(369, 24);
            this.lcEmpoweredPersonPosition.Text = "Должность доверенного лица";
            this.lcEmpoweredPersonPosition.TextSize = new System.Drawing.Size(153, 13);
            // 
            // lgAdministrativeViolation
            // 
            this.lgAdministrativeViolation.CustomizationFormText = "Принятые меры административного воздействия";
            this.lgAdministrativeViolation.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.modelBindingSource, "IsDone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgAdministrativeViolation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liProtocolToCurrent,
            this.lgOnProtocolToJuridical,
            this.lgOnProtocolOfficial,
            this.layoutControlItem50,
            this.lgAdministrativeViolationJuridical});
            this.lgAdministrativeViolation.Location = new System.Drawing.Point(0, 891);
            this.lgAdministrativeViolation.Name = "lgAdministrativeViolation";
            this.lgAdministrativeViolation.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgAdministrativeViolation.Size = new System.Drawing.Size(747, 563);
            this.lgAdministrativeViolation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeViolation.Text = "Принятые меры административного воздействия";
            // 
            // liProtocolToCurrent
            // 
            this.liProtocolToCurrent.Control = this.ceToJuridicalPerson;
            this.liProtocolToCurrent.CustomizationFormText = "К юридическому лицу";
            this.liProtocolToCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "FirstProtocolForTypePersonText", true));
            this.liProtocolToCurrent.Location = new System.Drawing.Point(0, 0);
            this.liProtocolToCurrent.Name = "liProtocolToCurrent";
            this.liProtocolToCurrent.Size = new System.Drawing.Size(743, 23);
            this.liProtocolToCurrent.Text = "К юридическому лицу";
            this.liProtocolToCurrent.TextSize = new System.Drawing.Size(0, 0);
            this.liProtocolToCurrent.TextToControlDistance = 0;
            this.liProtocolToCurrent.TextVisible = false;
            // 
            // lgOnProtocolToJuridical
            // 
            this.lgOnProtocolToJuridical.CustomizationFormText = "layoutControlGroup9";
            this.lgOnProtocolToJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsMeasuresToJuridical", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgOnProtocolToJuridical.GroupBordersVisible = false;
            this.lgOnProtocolToJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liProtocol,
            this.liBtnCreateJuridicalAdmViol,
            this.liBtnDeleteAdmViolJuridical,
            this.emptySpaceItemJuridicalPerson,
            this.lgNoteJuridical});
            this.lgOnProtocolToJuridical.Location = new System.Drawing.Point(0, 23);
            this.lgOnProtocolToJuridical.Name = "lgOnProtocolToJuridical";
            this.lgOnProtocolToJuridical.Size = new System.Drawing.Size(743, 118);
            this.lgOnProtocolToJuridical.Text = "lgOnProtocolToJuridical";
            // 
            // liProtocol
            // 
            this.liProtocol.Control = this.checkEdit2;
            this.liProtocol.CustomizationFormText = "Протокол";
            this.liProtocol.Location = new System.Drawing.Point(0, 0);
            this.liProtocol.Name = "liProtocol";
            this.liProtocol.Size = new System.Drawing.Size(376, 27);
            this.liProtocol.Text = "Протокол";
            this.liProtocol.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liProtocol.TextSize = new System.Drawing.Size(49, 13);
            this.liProtocol.TextToControlDistance = 5;
            // 
            // liBtnCreateJuridicalAdmViol
            // 
            this.liBtnCreateJuridicalAdmViol.Control = this.btnJuridicalAdministrativeViolation;
            this.liBtnCreateJuridicalAdmViol.CustomizationFormText = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.Location = new System.Drawing.Point(376, 0);
            this.liBtnCreateJuridicalAdmViol.Name = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.Size = new System.Drawing.Size(178, 27);
            this.liBtnCreateJuridicalAdmViol.Text = "liBtnCreateJuridicalAdmViol";
            this.liBtnCreateJuridicalAdmViol.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCreateJuridicalAdmViol.TextToControlDistance = 0;
            this.liBtnCreateJuridicalAdmViol.TextVisible = false;
            // 
            // liBtnDeleteAdmViolJuridical
            // 
            this.liBtnDeleteAdmViolJuridical.Control = this.btnDeleteAdministrativeViolationJuridical;
            this.liBtnDeleteAdmViolJuridical.CustomizationFormText = "liBtnDeleteAdmViolJuridical";
            this.liBtnDeleteAdmViolJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForJuridicalEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liBtnDeleteAdmViolJuridical.Location = new System.Drawing.Point(554, 0);
            this.liBtnDeleteAdmViolJuridical.Name = "liBtnDeleteAdmViolJuridical";
            this.liBtnDeleteAdmViolJuridical.Size = new System.Drawing.Size(178, 27);
            this.liBtnDeleteAdmViolJuridical.Text = "liBtnDeleteAdmViolJuridical";
            this.liBtnDeleteAdmViolJuridical.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnDeleteAdmViolJuridical.TextToControlDistance = 0;
            this.liBtnDeleteAdmViolJuridical.TextVisible = false;
            // 
            // emptySpaceItemJuridicalPerson
            // 
            this.emptySpaceItemJuridicalPerson.AllowHotTrack = false;
            this.emptySpaceItemJuridicalPerson.CustomizationFormText = "emptySpaceItemJuridicalPerson";
            this.emptySpaceItemJuridicalPerson.Location = new System.Drawing.Point(732, 0);
            this.emptySpaceItemJuridicalPerson.Name = "emptySpaceItemJuridicalPerson";
            this.emptySpaceItemJuridicalPerson.Size = new System.Drawing.Size(11, 27);
            this.emptySpaceItemJuridicalPerson.Text = "emptySpaceItemJuridicalPerson";
            this.emptySpaceItemJuridicalPerson.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgNoteJuridical
            // 
            this.lgNoteJuridical.CustomizationFormText = "Причина";
            this.lgNoteJuridical.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsProtocolToJuridicalCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgNoteJuridical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.lgNoteJuridical.Location = new System.Drawing.Point(0, 27);
            this.lgNoteJuridical.Name = "lgNoteJuridical";
            this.lgNoteJuridical.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteJuridical.Size = new System.Drawing.Size(743, 91);
            this.lgNoteJuridical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteJuridical.Text = "Причина";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.memoEdit3;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(14, 70);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(741, 70);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // lgOnProtocolOfficial
            // 
            this.lgOnProtocolOfficial.CustomizationFormText = "layoutControlGroup12";
            this.lgOnProtocolOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsMeasuresToOfficial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgOnProtocolOfficial.GroupBordersVisible = false;
            this.lgOnProtocolOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.liBtnCreateOfficialAdmViol,
            this.liBtnDelAdmViolOfficial,
            this.lgNoteOfficial,
            this.emptySpaceItem5,
            this.lgAdministrativeVioalationOfficial});
            this.lgOnProtocolOfficial.Location = new System.Drawing.Point(0, 281);
            this.lgOnProtocolOfficial.Name = "lgOnProtocolOfficial";
            this.lgOnProtocolOfficial.Size = new System.Drawing.Size(743, 259);
            this.lgOnProtocolOfficial.Text = "lgOnProtocolOfficial";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.bePlaceman;
            this.layoutControlItem51.CustomizationFormText = "Должностное лицо";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(376, 24);
            this.layoutControlItem51.Text = "Должностное лицо";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(96, 13);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.acPosition;
            this.layoutControlItem52.CustomizationFormText = "Должность";
            this.layoutControlItem52.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(367, 24);
            this.layoutControlItem52.Text = "Должность";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(57, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.radioGroup1;
            this.layoutControlItem53.CustomizationFormText = "Протокол";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(376, 27);
            this.layoutControlItem53.Text = "Протокол";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // liBtnCreateOfficialAdmViol
            // 
            this.liBtnCreateOfficialAdmViol.Control = this.btnOfficialAdministrativeViolation;
            this.liBtnCreateOfficialAdmViol.CustomizationFormText = "layoutControlItem54";
            this.liBtnCreateOfficialAdmViol.Location = new System.Drawing.Point(376, 24);
            this.liBtnCreateOfficialAdmViol.Name = "liBtnCreateOfficialAdmViol";
            this.liBtnCreateOfficialAdmViol.Size = new System.Drawing.Size(178, 27);
            this.liBtnCreateOfficialAdmViol.Text = "liBtnCreateOfficialAdmViol";
            this.liBtnCreateOfficialAdmViol.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnCreateOfficialAdmViol.TextToControlDistance = 0;
            this.liBtnCreateOfficialAdmViol.TextVisible = false;
            // 
            // liBtnDelAdmViolOfficial
            // 
            this.liBtnDelAdmViolOfficial.Control = this.btnDeleteAdministrativeViolationOfficial;
            this.liBtnDelAdmViolOfficial.CustomizationFormText = "layoutControlItem55";
            this.liBtnDelAdmViolOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liBtnDelAdmViolOfficial.Location = new System.Drawing.Point(554, 24);
            this.liBtnDelAdmViolOfficial.Name = "liBtnDelAdmViolOfficial";
            this.liBtnDelAdmViolOfficial.Size = new System.Drawing.Size(178, 27);
            this.liBtnDelAdmViolOfficial.Text = "liBtnDelAdmViolOfficial";
            this.liBtnDelAdmViolOfficial.TextSize = new System.Drawing.Size(0, 0);
            this.liBtnDelAdmViolOfficial.TextToControlDistance = 0;
            this.liBtnDelAdmViolOfficial.TextVisible = false;
            // 
            // lgNoteOfficial
            // 
            this.lgNoteOfficial.CustomizationFormText = "Причина";
            this.lgNoteOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsProtocolToOfficialCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lgNoteOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem56});
            this.lgNoteOfficial.Location = new System.Drawing.Point(0, 51);
            this.lgNoteOfficial.Name = "lgNoteOfficial";
            this.lgNoteOfficial.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteOfficial.Size = new System.Drawing.Size(743, 91);
            this.lgNoteOfficial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgNoteOfficial.Text = "Причина";
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.memoEdit4;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(118, 70);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(741, 70);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(732, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 27);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgAdministrativeVioalationOfficial
            // 
            this.lgAdministrativeVioalationOfficial.CustomizationFormText = "Протокол об административном правонарушении";
            this.lgAdministrativeVioalationOfficial.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "BtnDeleteAdmViolationForOfficialEnabled", true));
            this.lgAdministrativeVioalationOfficial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65});
            this.lgAdministrativeVioalationOfficial.Location = new System.Drawing.Point(0, 142);
            this.lgAdministrativeVioalationOfficial.Name = "lgAdministrativeVioalationOfficial";
            this.lgAdministrativeVioalationOfficial.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeVioalationOfficial.Size = new System.Drawing.Size(743, 117);
            this.lgAdministrativeVioalationOfficial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgAdministrativeVioalationOfficial.Text = "Протокол об административном правонарушении";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.textEdit1;
            this.layoutControlItem57.CustomizationFormText = "Статья";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem57.Text = "Статья";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.currentDateWithTimeEdit4;
            this.layoutControlItem58.CustomizationFormText = "Дата составления";
            this.layoutControlItem58.Location = new System.Drawing.Point(197, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem58.Text = "Дата составления";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem58.TextToControlDistance = 5;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.checkEdit4;
            this.layoutControlItem59.CustomizationFormText = "Присутствие нарушителя";
            this.layoutControlItem59.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem59.Text = "Присутствие нарушителя";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItem59.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.autoCompleteEdit5;
            this.layoutControlItem60.CustomizationFormText = "Направлен на рассмотрение";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(741, 24);
            this.layoutControlItem60.Text = "Направлен на рассмотрение";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(143, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.currentDateWithTimeEdit5;
            this.layoutControlItem61.CustomizationFormText = "Дата направления";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(222, 24);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(313, 24);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "Дата направления";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(111, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.currentDateWithTimeEdit10;
            this.layoutControlItem62.CustomizationFormText = "Дата постановления";
            this.layoutControlItem62.Location = new System.Drawing.Point(313, 48);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(222, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "Дата постановления";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.dataTextEdit3;
            this.layoutControlItem63.CustomizationFormText = "Номер постановления";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(313, 24);
            this.layoutControlItem63.Text = "Номер постановления";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
        }
    }
}
