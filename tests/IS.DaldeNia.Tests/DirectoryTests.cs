/*
 * Tests the article-violation directory end to end. A customer article is added through the edit
 * view model, read back after a restart, edited, read again, and deleted. A system article refuses
 * deletion. After each Reopen the test builds a fresh list model and refreshes it, so every check
 * reads stored data.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using Xunit;

namespace IS.DaldeNia.Tests
{
    public class DirectoryTests
    {
        [Fact]
        public void ArticleIsAddedEditedFoundAfterRestartAndDeleted()
        {
            using (var data = new TestData())
            {
                var view = new TestView<ArticleViolations>();
                // The only property passed is CustomerArticleType.Taxi, which after reload must
                // show as both IsCustomerArticle and IsTaxi.
                var add = new ArticleViolationEditViewModel(ExecuteType.Add, null, view, new object[] { ArticleViolationDataViewModel.CustomerArticleType.Taxi });
                add.Model.Number = "ч.1 ст.99";
                // Takes the first person type offered, so the test data must supply at least one.
                add.Model.TypePerson = (TypePerson)add.TypePersonCollection.GetItemAt(0);
                // Fine is a string field, so the later comparison is against "1000" and not a
                // number.
                add.Model.Fine = "500";
                add.SaveCommand.Execute(null);
                // An empty Messages list means the save raised no validation message.
                Assert.Empty(view.Messages);

                data.Reopen();
                var list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCollection();
                var saved = list.DataCollection.Cast<ArticleViolations>().Single(a => a.Number == "ч.1 ст.99");
                Assert.True(saved.IsCustomerArticle);
                Assert.True(saved.IsTaxi);

                var edit = new ArticleViolationEditViewModel(ExecuteType.Edit, saved, view, null);
                edit.Model.Fine = "1000";
                edit.SaveCommand.Execute(null);

                data.Reopen();
                list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCollection();
                list.SelectedItem = list.DataCollection.Cast<ArticleViolations>().Single(a => a.Number == "ч.1 ст.99");
                Assert.Equal("1000", list.SelectedItem.Fine);

                // DeleteCommand acts on the SelectedItem set just above.
                list.DeleteCommand.Execute(null);
                data.Reopen();
                list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCollection();
                Assert.DoesNotContain(list.DataCollection.Cast<ArticleViolations>(), a => a.Number == "ч.1 ст.99");
            }
        }

        [Fact]
        public void SystemArticleIsNotDeleted()
        {
            using (new TestData())
            {
                var view = new TestView<ArticleViolations>();
                var list = new ArticleViolationDataViewModel(DataFormExecuteType.None, view);
                list.RefreshCollection();
                var count = list.DataCollection.Count;
                // First throws unless the test data holds at least one article that is not a
                // customer article.
                list.SelectedItem = list.DataCollection.Cast<ArticleViolations>().First(a => !a.IsCustomerArticle);

                list.DeleteCommand.Execute(null);

                // The refusal is detected by the prefix of the message shown to the user.
                Assert.Contains(view.Messages, m => m.StartsWith("Запрещено удалять"));
                list.RefreshCollection();
                // The count taken before the attempt must still match after a refresh, so nothing
                // was removed.
                Assert.Equal(count, list.DataCollection.Count);
            }
        }
    }
}
