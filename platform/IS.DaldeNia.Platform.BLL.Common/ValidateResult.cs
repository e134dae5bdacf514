using System.Collections.Generic;

namespace IS.DaldeNia.Platform.BLL.Common
{
    /// <summary>Итог проверки записи: прошла ли она проверку и сообщения об ошибках.</summary>
    public class ValidateResult
    {
        public ValidateResult()
        {
            Messages = new List<string>();
        }

        public List<string> Messages { get; private set; }

        public bool IsValidate
        {
            get { return Messages.Count == 0; }
        }

        public void AddError(string message)
        {
            Messages.Add(message);
        }
    }
}
