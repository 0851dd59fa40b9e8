/*
 * Holds one card's personal and company fields, keeping area and city as region names rather than
 * IDs. A property renamed or retyped here is skipped without error by copyObject2Vo. Any property
 * added needs a serializable type, or saving with BinaryFormatter throws.
 */
using System;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 名片数据模型。成员与服务端 UserInfoModel 同名同类型，按名复制即可带过来；以 BinaryFormatter 存入本地库。
    /// </summary>
    [Serializable]
    public class UserInfoModel
    {
        /// <summary>
        /// The tests store the card under this ID as its CarteID.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// copyObject2Vo fills this only if the source property is also int?.
        /// </summary>
        public int? Creator { get; set; }
        public string USER_IDENTITY { get; set; }
        public string REAL_NAME { get; set; }
        /// <summary>true 为女，false 为男</summary>
        public bool SEX { get; set; }
        public string MOBILE { get; set; }
        public string IM { get; set; }
        public string User_TELEPHONE { get; set; }
        public string User_EMAIL { get; set; }
        public string User_ADDRESS { get; set; }
        public string PERSON_HOMEPAGE { get; set; }
        public string User_AREA { get; set; }
        public string User_CITY { get; set; }
        public string COMPANY_NAME { get; set; }
        public string COMPANY_EMAIL { get; set; }
        public string COMPANY_TELEPHONE { get; set; }
        public string COMPANY_FAX { get; set; }
        public string POSITION { get; set; }
        public string COMPANY_ADDRESS { get; set; }
        public string OPERATING_RANGE { get; set; }
        public string COMPANY_HOMEPAGE { get; set; }
        public string COMPANY_AREA { get; set; }
        public string COMPANY_CITY { get; set; }
    }
}
