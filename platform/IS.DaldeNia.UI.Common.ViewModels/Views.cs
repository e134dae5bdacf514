using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary> Представление: сообщения пользователю и курсор ожидания. </summary>
    public interface IView
    {
        MessageBoxResult ShowMessage(string text, MessageBoxButton button, MessageBoxImage image);

        MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image);

        void SetWaitCursor();

        void SetDefaultCursor();
    }

    /// <summary> Представление формы редактирования. </summary>
    public interface IEditView : IView
    {
    }

    /// <summary> Представление, которое отмечает обязательные поля и проверяет их заполнение. </summary>
    public interface IMandatoryFieldsView
    {
        /// <summary> Проверяет обязательные поля; при незаполненном сообщает пользователю и возвращает false. </summary>
        bool CheckMandatoryFields();
    }

    /// <summary> Представление списка записей с формой редактирования. </summary>
    public interface IDataView<T> : IView
    {
        IExecutableForm<T> EditForm { get; }
    }

    /// <summary> Представление списка операций лица (в карточке лица). </summary>
    public interface IOperationDataView<T> : IDataView<T>
    {
    }

    /// <summary> Представление, сохраняющее данные вместе с владельцем. </summary>
    public interface ISaveForm
    {
    }

    /// <summary> Список со строками-флажками. </summary>
    public interface IGridWithCheckBoxRowForm<T>
    {
        void UpdateDataTable();

        void UpdateDataTableSearch();
    }

    /// <summary> Форма редактирования, открываемая вызывающим. </summary>
    public interface IExecutableForm<T>
    {
        /// <summary>
        /// Открывает форму для записи item в режиме executeType; по сохранении передаёт запись в afterExecuteAction.
        /// </summary>
        void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecuteAction = null, params object[] properties);
    }

    /// <summary> Форма списка, открываемая для выбора записи. </summary>
    public interface IExecutableDataForm<T>
    {
        void Execute(DataFormExecuteType executeType, AfterExecuteAction<T> afterExecuteAction, params object[] properties);

        void Execute(DataFormExecuteType executeType, AfterExecuteActionList<T> afterExecuteAction, object[] properties = null, bool hidestatus = false);
    }

    /// <summary> Форма ввода текста. </summary>
    public interface ITextForm
    {
        string Header { get; set; }

        string Title { get; set; }

        string Value { get; set; }

        DialogResult ShowDialog();
    }
}
