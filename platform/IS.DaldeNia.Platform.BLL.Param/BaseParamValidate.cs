namespace IS.DaldeNia.Platform.BLL.Param
{
    /// <summary>Параметры проверки записи бизнес-правилами (общие для всех проверок).</summary>
    public class BaseParamValidate
    {
    }
}
