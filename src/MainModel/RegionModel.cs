/*
 * REGION_ID is nullable, so an entry such as a placeholder can carry no ID.
 */
namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 省市区（Region 表的一行）
    /// </summary>
    public class RegionModel
    {
        public int? REGION_ID { get; set; }
        public string REGION_NAME { get; set; }
    }
}
