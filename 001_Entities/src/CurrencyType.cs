/*
 * Holds one currency record as string and decimal properties. Each setter first copies the value
 * it replaces into the inherited _yuan_old, then stores the new one.
 */
namespace Entities
{
    public class CurrencyType : ParentClass
    {
        private string _bicode_ID;
        private string _bicode;
        private string _biname;
        private decimal _bot_hl;
        private decimal _top_hl;
        private decimal _new_hl;
        private string _flag;
        
        /// <summary>
        /// Of these properties, only bicode_ID carries the Property attribute with "Key".
        /// </summary>
        [Property("Key")] 
        public string bicode_ID { get { return _bicode_ID; } set{this._yuan_old=_bicode_ID;_bicode_ID=value;} }
        public string bicode { get { return _bicode; } set{this._yuan_old=_bicode;_bicode=value;} }
        public string biname { get { return _biname; } set {this._yuan_old = _biname; _biname = value;} }
        public decimal bot_hl { get { return _bot_hl; } set{this._yuan_old=_bot_hl;_bot_hl=value;} }
        public decimal top_hl { get { return _top_hl; } set{this._yuan_old=_top_hl;_top_hl=value;} }
        public decimal new_hl { get { return _new_hl; } set{this._yuan_old=_new_hl;_new_hl=value;} }
        public string flag { get { return _flag; } set{this._yuan_old=_flag;_flag=value;} }
        
    }
}
