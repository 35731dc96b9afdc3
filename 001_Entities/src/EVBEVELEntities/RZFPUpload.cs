/*
 * Plain data holders with public get/set properties and no logic of their own. The Hskj input
 * types form one inheritance chain, so HskjMxUploadInputEntity carries the user and enterprise
 * ids, the confirm fields and its own upload fields.
 */
namespace Entities.EVBEVELEntities
{
    public class RZFPUploadExpand: Expand
    {
        public string FK_CPCODE
        {
            set;
            get;
        }
        public string FK_KP_DATE_B
        {
            set;
            get;
        }
        /// <summary>
        /// Both date bounds are plain strings, so no date format or range check happens in this
        /// type.
        /// </summary>
        public string FK_KP_DATE_E
        {
            set;
            get;
        }
    }

    public class HskjBasicInputEntity
    {
        public string UserId { get; set; }
        public string EnterpriseId { get; set; }
    }

    public class HskjMxConfirmInputEntity : HskjBasicInputEntity
    {
        public string DataSource { get; set; }
        public string BusinessId { get; set; }
        public string DeclarationMonth { get; set; }
        public string DeclarationBatch { get; set; }
        public string ywType { get; set; }
    }

    public class HskjMxUploadInputEntity : HskjMxConfirmInputEntity
    {
        public string UploadType { get; set; }
        public string SelectedPath { get; set; }
        public string DeductionLink { get; set; }
        /// <summary>
        /// TotalDeductibleAmount is a string here and in HskjReturnDataEntity, so these types do no
        /// numeric parsing.
        /// </summary>
        public string TotalDeductibleAmount { get; set; }
        public string data { get; set; }
    }

    public class HskjStatusEntity
    {
        public string code { get; set; }
        public string message { get; set; }
        public string exception { get; set; }
    }

    public class HskjReturnDataEntity
    {
        public string BusinessId { get; set; }
        public string SelectedPath { get; set; }
        public string DeductionLink { get; set; }
        public string TotalDeductibleAmount { get; set; }
        /// <summary>
        /// DetailIds stays null until assigned, since no empty array is created by default.
        /// </summary>
        public string[] DetailIds { get; set; }
    }

}
