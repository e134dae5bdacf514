namespace IS.DaldeNia.UI.NSI.WinControls
{
    #region

    using System.Linq;

    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.DAL.NSI;

    #endregion

    /// <summary>
    /// Редактор марки ТС из справочника марок.
    /// </summary>
    public class MarkControl : MarkControlBase<Mark, MarkDAO>
    {
        public MarkControl()
            : base("марки", new[] { new[] { "Name", "Марка" }, new[] { "CarNameName", "Наименование" } }, x => x.Name, (x, name) => x.Name = name)
        {
        }

        #region Properties

        /// <summary>Группа марок, которой ограничен выбор (null - все марки)</summary>
        public object MarkGroup { get; set; }

        #endregion

        #region Methods

        /// <summary>Отмечает поле обязательным для заполнения</summary>
        public void SetMandatory()
        {
            MdiManager.SetMandatory(this);
        }

        /// <summary>Наименование марки, пришедшее через привязку EditValue, сопоставляется с маркой справочника (Value)</summary>
        protected override void OnEditValueChanged()
        {
            var name = EditValue as string;
            if (SelectedMark?.Name != name)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    SelectedMark = string.IsNullOrEmpty(name) ? null : new MarkDAO(unitOfWork).GetAll().FirstOrDefault(x => x.Name == name) ?? new Mark { Name = name };
                }
            }
            base.OnEditValueChanged();
        }

        #endregion
    }
}
