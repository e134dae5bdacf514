namespace IS.DaldeNia.Core.Configuration.AdministrativeViolation
{
    /// <summary> Показ печатной формы в меню печати протокола. </summary>
    public class PrintFormDisplaySetting
    {
        public PrintFormDisplaySetting(bool isUsed)
        {
            IsUsed = isUsed;
        }

        /// <summary> Печатная форма используется в регионе. </summary>
        public bool IsUsed { get; private set; }
    }

    /// <summary> Какие региональные печатные формы протокола и постановления показывать. </summary>
    public class BaseAdministrativeViolationPrintFormDisplaySettings
    {
        public BaseAdministrativeViolationPrintFormDisplaySettings()
        {
            PrintDecisionDornenorCommand = new PrintFormDisplaySetting(false);
            PrintProtocolDornenor = new PrintFormDisplaySetting(false);
        }

        /// <summary> Постановление по форме дорожного надзора (с QR-кодом оплаты). </summary>
        public PrintFormDisplaySetting PrintDecisionDornenorCommand { get; protected set; }

        /// <summary> Протокол по форме дорожного надзора. </summary>
        public PrintFormDisplaySetting PrintProtocolDornenor { get; protected set; }
    }

    /// <summary> Самарская область: протокол и постановление по форме дорожного надзора. </summary>
    public class SamaraAdministrativeViolationPrintFormDisplaySettings : BaseAdministrativeViolationPrintFormDisplaySettings
    {
        public SamaraAdministrativeViolationPrintFormDisplaySettings()
        {
            PrintDecisionDornenorCommand = new PrintFormDisplaySetting(true);
            PrintProtocolDornenor = new PrintFormDisplaySetting(true);
        }
    }

    /// <summary> Выбирает настройки печатных форм по коду региона. </summary>
    public class AdministrativeViolationPrintFromSettingsFactory
    {
        private readonly int _regionCode;

        public AdministrativeViolationPrintFromSettingsFactory(int regionCode)
        {
            _regionCode = regionCode;
        }

        /// <summary> Код региона Самарской области. </summary>
        public const int SamaraRegionCode = 63;

        /// <summary> Настройки региона; у региона без своих форм - общие настройки. </summary>
        public BaseAdministrativeViolationPrintFormDisplaySettings GetPrintDisplayFormSettings()
        {
            return _regionCode == SamaraRegionCode ? new SamaraAdministrativeViolationPrintFormDisplaySettings() : new BaseAdministrativeViolationPrintFormDisplaySettings();
        }
    }
}
