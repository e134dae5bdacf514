using System;

namespace IS.DaldeNia.Platform.Common
{
    public static class PrintHelper
    {
        /// <summary> Текст сообщения о печатной форме, которую нельзя заполнить в OpenOffice. </summary>
        public const string UnsupportedOpenOfficeMessage = "Печать этого документа в OpenOffice не поддерживается. Используйте Microsoft Word.";

        /// <summary>
        /// Вызывается перед печатью формы, шаблон которой не загружается в OpenOffice (выбраны шаблоны OpenOffice):
        /// при throwException прерывает печать исключением с понятным пользователю текстом.
        /// </summary>
        public static void NotLoadTemplateInOpenOffice(bool throwException)
        {
            if (throwException)
                throw new NotSupportedException(UnsupportedOpenOfficeMessage);
        }
    }
}
