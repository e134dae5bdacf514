/*
 * Lists violation articles and builds a toolbar whose content depends on whether the current
 * inspectorate is the main one. For the main inspectorate, add, edit and delete are enabled by
 * user right codes. Adding is a dropdown of two commands; each opens the edit form with a taxi or
 * attraction article type and then refreshes the list. Other inspectorates get only show and
 * refresh. Deletion is refused for articles not flagged as customer-added.
 */
using DevExpress.XtraBars;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    public class ArticleViolationDataViewModel : AbstractDataViewModel<ArticleViolations, ArticleViolationsDAO, IDataView<ArticleViolations>>
    {
        /// <summary> Типы статей, добавляемых пользователем. </summary>
        public enum CustomerArticleType
        {
            /// <summary>
            /// These values are passed as the last argument of EditForm.Execute by
            /// AddTaxiCustomerArticle and AddAttractionCustomerArticle.
            /// </summary>
            Taxi = 1,
            Attraction = 2,
        }

        /// <summary>
        /// A single group instance lives as long as the view model. CreateToolBar clears its child
        /// commands on every build before adding them again, so rebuilding the toolbar does not
        /// duplicate the dropdown entries.
        /// </summary>
        private MyGroupCommand AddGroupCommand = new MyGroupCommand
                                                 {
                                                     Caption = "Добавить статью", 
                                                     LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"), 
                                                     SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
                                                 };

        public ArticleViolationDataViewModel(DataFormExecuteType executeType, IDataView<ArticleViolations> view)
            : base(executeType, view)
        {
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
           
            var bar = new BarModel();
            Bars.Add(bar);

            // IsMain selects between the full editing toolbar and the read-only one with only show
            // and refresh.
            var currentInspectorate = Platform.DAL.Common.Current.IsMain;

            if (currentInspectorate)
            {
                bar.Commands.Add(AddGroupCommand);
                AddGroupCommand.Commands.Clear();
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(ShowCommand);

                // Right codes: "IN" gates adding, "DL" gates deletion and "UP" gates editing. Show
                // is always enabled.
                AddGroupCommand.IsEnabled = UserHasRights("IN");
                DeleteCommand.IsEnabled = UserHasRights("DL");
                EditCommand.IsEnabled = UserHasRights("UP");
                ShowCommand.IsEnabled = true;

                AddGroupCommand.Commands.Add(AddTaxiCustomerArticleCommand);
                AddGroupCommand.Commands.Add(AddAttractionCustomerArticleCommand);

                bar.Commands.Add(RefreshCommand);
            }
            else
            {
                bar.Commands.Add(ShowCommand);
                ShowCommand.IsEnabled = true;

                bar.Commands.Add(RefreshCommand);
            }

            // Visibility is adjusted and the created hook is fired only after every command is in
            // place.
            ChangeToolbarVisibility();

            OnToolbarCreated();
        }

        /// <summary>
        /// Удаление.
        /// </summary>
        protected override void Delete()
        {
            if (SelectedItem != null)
            {
                // Only articles with IsCustomerArticle set reach the base delete. Others get an
                // information message instead, and with no selection nothing happens at all.
                if (!SelectedItem.IsCustomerArticle)
                {
                    _view.ShowMessage("Запрещено удалять, так как статья добавлена не областным пользователем и является системным значением.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }

                base.Delete();
            }
        }

        /// <summary> Добавление статьи для такси. </summary>
        public void AddTaxiCustomerArticle()
        {
            _view.EditForm.Execute(ExecuteType.Add,
                             null,
                             null,
                             CustomerArticleType.Taxi);

            // The refresh runs after Execute returns, whatever happened in the form.
            RefreshCommand.Execute(null);
        }
        
        /// <summary>
        /// The getter builds a new command on every read, so its enabled state reflects
        /// UserHasRights at the moment CreateToolBar reads it.
        /// </summary>
        private MyParentCommand AddTaxiCustomerArticleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, AddTaxiCustomerArticle, UserHasRights("IN"))
                {
                    Caption = "Добавить статью для такси"
                };
            }
        }

        /// <summary> Добавление статьи для аттракциона. </summary>
        public void AddAttractionCustomerArticle()
        {
            _view.EditForm.Execute(ExecuteType.Add,
                             null,
                             null,
                             CustomerArticleType.Attraction);

            RefreshCommand.Execute(null);
        }

        private MyParentCommand AddAttractionCustomerArticleCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Plain, AddAttractionCustomerArticle, UserHasRights("IN"))
                {
                    Caption = "Добавить статью для аттракционов"
                };
            }
        }
    }
}
