using System.Collections.ObjectModel;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary> Панель инструментов: её команды по порядку. </summary>
    public class BarModel
    {
        public BarModel()
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        public string Caption { get; set; }

        public ObservableCollection<MyCommand> Commands { get; private set; }
    }
}
