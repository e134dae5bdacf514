using System.Linq;
using DevExpress.XtraReports.Parameters;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Параметры отчёта XtraReport
    /// </summary>
    public static class ParameterHelper
    {
        /// <summary>
        /// Параметр отчёта по имени; если в шаблоне его нет — добавляется
        /// </summary>
        public static Parameter GetByName(ParameterCollection parameters, string name)
        {
            var parameter = parameters.FirstOrDefault(p => p.Name == name);
            if (parameter == null)
            {
                parameter = new Parameter { Name = name, Description = name };
                parameters.Add(parameter);
            }
            return parameter;
        }
    }
}
