using System.Collections.Generic;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Форма редактирования списка формулировок предупреждений об административном правонарушении
    /// </summary>
    internal class AdmonishmentStatementEditViewModel : UI.Common.ViewModels.AbstractEditViewModel<AdministrativeAdmonishmentStatementTemplate, AdministrativeAdmonishmentStatementTemplateDAO, AbstractEditWinForm<AdministrativeAdmonishmentStatementTemplate>>
    {
        /// <summary>
        /// Признак того, что запись должна быть добавлена
        /// </summary>
        /// <param name="executeType">Тип редактирования записи</param>
        /// <param name="item">Редактируемая запись</param>
        /// <param name="view">Тип формы редактирования записи</param>
        /// <param name="properties">Описание свойств редактируемой записи</param>
        public AdmonishmentStatementEditViewModel(ExecuteType executeType, AdministrativeAdmonishmentStatementTemplate item, AbstractEditWinForm<AdministrativeAdmonishmentStatementTemplate> view, object[] properties)
            : base(executeType, item, view)
        {
        }

        #region .Commands

        #region .Command Implementations

        /// <summary>
        /// Сохраняет записи
        /// </summary>
        /// <param name="exit">Вызывается ли эта функция при нажатии обычной или "Сохранить и выйти"</param>
        protected override bool Save(bool exit)
        {
            var nonFields = new List<string>();
            if (string.IsNullOrEmpty(Model.Title))
                nonFields.Add("Заголовок");
            if (string.IsNullOrEmpty(Model.Statement))
                nonFields.Add("Формулировка");

            if (nonFields.Count > 0)
            {
                var message = @"Не заполнено значение полей: " + string.Join(@", ", nonFields);
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            return base.Save(exit);
        }
        #endregion .Command Implementations
        #endregion .Commands
    }
}
