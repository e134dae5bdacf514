using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Форма редактирования списка методов вручения предупреждений
    /// </summary>
    internal class AdmonishmentDispatchMethodEditViewModel : UI.Common.ViewModels.AbstractEditViewModel<AdministrativeAdmonishmentDispatchMethod, AdministrativeAdmonishmentDispatchMethodDAO, AbstractEditWinForm<AdministrativeAdmonishmentDispatchMethod>>
    {
        #region .Properties

        /// <summary>
        /// Название записи
        /// </summary>
        public string Title
        {
            get { return Model.Title; }
            set
            {
                Model.Title = value;
                OnPropertyChanged(p => p.Title);
            }
        }
        /// <summary>
        /// Метод вручения
        /// </summary>
        public string Method
        {
            get { return Model.Method; }
            set
            {
                Model.Method = value;
                OnPropertyChanged(p => p.Method);
            }
        }
        #endregion .Properties

        /// <summary>
        /// Признак того, что запись должна быть добавлена
        /// </summary>
        /// <param name="executeType">Тип редактирования записи</param>
        /// <param name="item">Редактируемая запись</param>
        /// <param name="view">Тип формы редактирования записи</param>
        /// <param name="properties">Описание свойств редактируемой записи</param>
        public AdmonishmentDispatchMethodEditViewModel(ExecuteType executeType, AdministrativeAdmonishmentDispatchMethod item, AbstractEditWinForm<AdministrativeAdmonishmentDispatchMethod> view, object[] properties)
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
            if (string.IsNullOrEmpty(Title))
                nonFields.Add("заголовок");
            if (string.IsNullOrEmpty(Method))
                nonFields.Add("метод");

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
