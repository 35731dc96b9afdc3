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
        
        [Property("Key")] 
        public string bicode_ID { get { return _bicode_ID; } }
        public string bicode { get { return _bicode; } }
        /// <summary>
        /// Each setter copies the current value into _yuan_old before assigning, so a later edit of
        /// any of these properties overwrites the previously remembered value.
        /// </summary>
        public string biname { get { return _biname; } set {this._yuan_old = _biname; _biname = value;} }
        public decimal BottomHighLimit { get { return _bot_hl; } }
        public decimal top_hl { get { return _top_hl; } set{this._yuan_old=_top_hl;_top_hl=value;} }
        public decimal new_hl { get { return _new_hl; } }
        public string flag { get { return _flag; } set{this._yuan_old=_flag;_flag=value;} }
        
    }
}
