/*
 * Pairs a card ID with the card's serialized bytes, as UserInfoDAL.Update stores them.
 */
namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 本地库中保存的名片：名片ID与序列化后的名片数据
    /// </summary>
    public class CarteInfoModel
    {
        public int CarteID { get; set; }
        public byte[] Carte { get; set; }
    }
}
