using IS.DaldeNia.UI.NSI.WinControls;
using Xunit;

namespace IS.DaldeNia.Tests
{
    public class CarEditTests
    {
        /// <summary> Марка, пришедшая через привязку (найденная по ГРЗ машина), даёт марку справочника с её наименованием машины, а не пустое значение. </summary>
        [Fact]
        public void MarkFromBindingResolvesDirectoryMark()
        {
            using (new TestData())
            using (var edMark = new MarkControl())
            {
                string name = null, mark = null;
                edMark.EditValueChanged += (s, e) => { mark = edMark.Value?.Name; name = edMark.Value?.CarNameName; };
                edMark.EditValue = "МТЗ-82.1";
                Assert.Equal("МТЗ-82.1", mark);
                Assert.Equal("Трактор", name);
                edMark.EditValue = null;
                Assert.Null(edMark.Value);
            }
        }
    }
}
