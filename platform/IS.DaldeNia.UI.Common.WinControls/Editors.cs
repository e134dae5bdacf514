using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary> Поле ввода текста формы данных. </summary>
    public class DataTextEdit : TextEdit
    {
        /// <summary> Отмечает поле обязательным. </summary>
        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }
    }

    /// <summary> Поле выбора значения из списка формы данных. </summary>
    public class DataLookUpEdit : LookUpEdit
    {
        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }
    }

    /// <summary> Поле ввода серии бланка. </summary>
    public class SpecialDocumentSerieEdit : TextEdit
    {
    }

    /// <summary> Поле ввода номера бланка. </summary>
    public class SpecialDocumentNumberEdit : TextEdit
    {
    }

    /// <summary> Поле ввода ИНН. </summary>
    public class InnEdit : TextEdit
    {
        public InnEdit()
        {
            Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Properties.Mask.EditMask = @"\d{10}|\d{12}";
        }
    }

    /// <summary> Поле ввода номера машины (самоходной техники). </summary>
    public class CarNumberEdit : ButtonEdit
    {
        public CarNumberEdit()
        {
            Properties.CharacterCasing = CharacterCasing.Upper;
            ButtonClick += CarNumberEdit_ButtonClick;
        }

        /// <summary> Кнопка «Удалить» очищает номер. </summary>
        private void CarNumberEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button != null && e.Button.Kind == ButtonPredefines.Delete && !Properties.ReadOnly)
                EditValue = null;
        }
    }

    /// <summary> Поле ввода государственного регистрационного знака с подсказкой. </summary>
    public class GrzEdit : TextEdit
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private string _text;

        public GrzEdit()
        {
            Properties.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary> Текст подсказки поля. </summary>
        [DefaultValue(null)]
        public string ToolTip
        {
            get { return _text; }
            set
            {
                _text = value;
                _toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Поле ввода с подсказками ранее введённых значений того же вида (AutoCompleteTypeCode - имя константы AutoCompleteTypeConsts).
    /// </summary>
    public class AutoCompleteEdit : ComboBoxEdit
    {
        private string _typeCode;

        [DefaultValue(null)]
        public string AutoCompleteTypeCode
        {
            get { return _typeCode; }
            set
            {
                _typeCode = value;
                if (!DesignMode && IsHandleCreated) LoadItems();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!DesignMode) LoadItems();
        }

        /// <summary> Загружает ранее введённые значения поля. </summary>
        public void LoadItems()
        {
            Properties.Items.Clear();
            var type = TypeCode;
            if (!type.HasValue) return;
            try
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    long? inspectorId = ClientOptionManager.UseAutoCompleteInspector ? Current.Inspector_Id : (long?)null;
                    var values = unitOfWork.DbSet<AutoComplete>()
                        .Where(x => x.Type == type.Value && (inspectorId == null || x.Inspector_Id == inspectorId))
                        .Select(x => x.Value).Distinct().OrderBy(x => x).ToList();
                    foreach (var v in values)
                        Properties.Items.Add(v);
                }
            }
            catch (InvalidOperationException)
            {
                // хранилище не открыто (например, в конструкторе форм)
            }
        }

        private int? TypeCode
        {
            get
            {
                if (string.IsNullOrEmpty(_typeCode)) return null;
                int number;
                if (int.TryParse(_typeCode, out number)) return number;
                var constField = typeof(AutoCompleteTypeConsts).GetField(_typeCode, BindingFlags.Public | BindingFlags.Static);
                return constField == null ? (int?)null : Convert.ToInt32(constField.GetValue(null));
            }
        }
    }

    /// <summary> Поле даты (по умолчанию - текущая дата), сохраняющее время значения. </summary>
    public class CurrentDateEdit : DateEdit
    {
        /// <summary> Значение с временем. </summary>
        [Browsable(false), Bindable(true)]
        public DateTime? EditValueWithTime
        {
            get { return EditValue as DateTime?; }
            set { EditValue = value; }
        }

        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }

        public void SetMandatory(bool mandatory)
        {
            MdiManager.SetMandatory(this, mandatory);
        }
    }

    /// <summary> Дата и время: поле даты и поле времени. </summary>
    public class CurrentDateWithTimeEdit : XtraUserControl
    {
        private readonly DateEdit _date = new DateEdit();
        private readonly TimeEdit _time = new TimeEdit();
        private bool _updating;

        public CurrentDateWithTimeEdit()
        {
            _time.Dock = DockStyle.Right;
            _time.Width = 70;
            _date.Dock = DockStyle.Fill;
            Controls.Add(_date);
            Controls.Add(_time);
            Height = _date.Height;
            _date.EditValueChanged += Part_EditValueChanged;
            _time.EditValueChanged += Part_EditValueChanged;
        }

        public event EventHandler EditValueWithTimeChanged;

        /// <summary> Только чтение (дата и время). </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _date.Properties.ReadOnly; }
            set
            {
                _date.Properties.ReadOnly = value;
                _time.Properties.ReadOnly = value;
            }
        }

        /// <summary> Дата и время. </summary>
        [Bindable(true), DefaultValue(null)]
        public DateTime? EditValueWithTime
        {
            get
            {
                var date = _date.EditValue as DateTime?;
                if (!date.HasValue) return null;
                var time = _time.EditValue as DateTime?;
                return time.HasValue ? date.Value.Date + time.Value.TimeOfDay : date.Value.Date;
            }
            set
            {
                _updating = true;
                try
                {
                    _date.EditValue = value.HasValue ? (object)value.Value.Date : null;
                    _time.EditValue = value.HasValue ? (object)value.Value : null;
                }
                finally
                {
                    _updating = false;
                }
                EditValueWithTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Part_EditValueChanged(object sender, EventArgs e)
        {
            if (!_updating)
                EditValueWithTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _date.Enabled = _time.Enabled = Enabled;
        }
    }

    /// <summary> Поле адреса: адрес вводится строкой, кнопка очищает. </summary>
    public class AddressControl : ButtonEdit
    {
        public AddressControl()
        {
            Properties.Buttons[0].Kind = ButtonPredefines.Delete;
            ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Delete && !Properties.ReadOnly)
                    Value = null;
            };
        }

        /// <summary> Адрес. </summary>
        [Bindable(true), DefaultValue(null)]
        public string Value
        {
            get { return EditValue as string; }
            set { EditValue = value; }
        }

        /// <summary> Адрес вводится строкой: поле ввода видно и тогда, когда форма его скрывает под выбор из классификатора. </summary>
        protected override void ApplyProperties()
        {
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor)
                Properties.TextEditStyle = TextEditStyles.Standard;
            base.ApplyProperties();
        }

        /// <summary> Адрес по классификатору ЕПГУ. </summary>
        [DefaultValue(false)]
        public bool IsEPGU { get; set; }

        /// <summary> Адрес объекта (а не лица). </summary>
        [DefaultValue(false)]
        public bool IsObject { get; set; }

        /// <summary> Адрес лица. </summary>
        [DefaultValue(false)]
        public bool IsPersonAddress { get; set; }
    }

    /// <summary> Место рождения. </summary>
    public class BirthplaceControl : ButtonEdit
    {
        [Bindable(true), DefaultValue(null)]
        public string Value
        {
            get { return EditValue as string; }
            set { EditValue = value; }
        }
    }
}
