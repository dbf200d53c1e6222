/*
 * Holds one order line's data as a mutable record: each public property reads and writes its own
 * private field directly, with no checks, conversions or links between properties, so whatever a
 * caller assigns is exactly what is later read back.
 */
using System;

namespace ZENNOZO
{
    public class OrderSerAndSole
    {
        /// <summary>
        /// Non-nullable, so a new instance reports 0 here until it is set, unlike the nullable
        /// fields below, which start as null.
        /// </summary>
        private int _orderitemid;
        private int? _oid;
        private string _serviceitemname;
        private string _barocde;
        private string _simplecode;
        private string _unit;
        private int? _times;
        /// <summary>
        /// Price, Totalprice, Discount and Distotalprice are four independent stored values; none
        /// is computed from another or from Times, so keeping them consistent falls to whoever sets
        /// them.
        /// </summary>
        private decimal? _price;
        private decimal? _totalprice;
        private decimal? _discount;
        private decimal? _distotalprice;
        private int? _isblance;
        private int? _iscombination;
        private string _rakeoffempno;
        private string _rakeoffemp;
        private DateTime? _makedt;
        private string _serviceitemcode;
        private string _shopcodeno;
        private string _servicetype;
        /// <summary>
        /// Commission is a plain int and defaults to 0, while CommBasicData beside it is nullable,
        /// so the two can differ on whether a value was supplied at all.
        /// </summary>
        private int _commission;
        private decimal? _commBasicData;

        public int Orderitemid
        {
            get { return this._orderitemid; }
            set { this._orderitemid = value; }
        }

        public int? Oid
        {
            get { return this._oid; }
            set { this._oid = value; }
        }

        public string Serviceitemname
        {
            get { return this._serviceitemname; }
            set { this._serviceitemname = value; }
        }

        /// <summary>
        /// The Barcode property reads and writes the field named _barocde, so a rename on either
        /// side must keep the pair matched.
        /// </summary>
        public string Barcode
        {
            get { return this._barocde; }
            set { this._barocde = value; }
        }
        public string Simplecode
        {
            get { return this._simplecode; }
            set { this._simplecode = value; }
        }

        public string Unit
        {
            get { return this._unit; }
            set { this._unit = value; }
        }
        public int? Times
        {
            get { return this._times; }
            set { this._times = value; }
        }
        public decimal? Price
        {
            get { return this._price; }
            set { this._price = value; }
        }
        public decimal? Totalprice
        {
            get { return this._totalprice; }
            set { this._totalprice = value; }
        }

        public decimal? Discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }
        public decimal? Distotalprice
        {
            get { return this._distotalprice; }
            set { this._distotalprice = value; }
        }

        public int? Isblance
        {
            get { return this._isblance; }
            set { this._isblance = value; }
        }
        public int? Iscombination
        {
            get { return this._iscombination; }
            set { this._iscombination = value; }
        }
        public string Rakeoffempno
        {
            get { return this._rakeoffempno; }
            set { this._rakeoffempno = value; }
        }

        public string Rakeoffemp
        {
            get { return this._rakeoffemp; }
            set { this._rakeoffemp = value; }
        }
        /// <summary>
        /// Makedt is stored exactly as given; its Kind and time zone are not normalized here.
        /// </summary>
        public DateTime? Makedt
        {
            get { return this._makedt; }
            set { this._makedt = value; }
        }
        public string Serviceitemcode
        {
            get { return this._serviceitemcode; }
            set { this._serviceitemcode = value; }
        }


        public string Shopcodeno
        {
            get { return this._shopcodeno; }
            set { this._shopcodeno = value; }
        }

        public string Servicetype
        {
            get { return this._servicetype; }
            set { this._servicetype = value; }
        }


        public int Commission
        {
            get { return this._commission; }
            set { this._commission = value; }
        }

        /// <summary>
        /// The setters accept null, so code reading these nullable decimals must handle the missing
        /// case, for example with GetValueOrDefault(), which yields 0 for null.
        /// </summary>
        public decimal? CommBasicData
        {
            get { return this._commBasicData; }
            set { this._commBasicData = value; }
        }
    }
}
