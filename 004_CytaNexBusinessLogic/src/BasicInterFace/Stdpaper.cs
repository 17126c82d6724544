/*
 * Carries one paper-standard record: physical measurements, pricing figures, several multiplier
 * factors and three lengths. All of these are nullable, so absent values stay null rather than 0.
 * No property computes anything, and the multiplier fields are stored, not applied to the base
 * values. Std_Pid and Std_Id are read-only here and are written through NewStdpaper, which hides
 * them with settable versions over the same protected internal fields.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using System.Dynamic;
using System.Data.SqlClient;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Stdpaper:BaseInterFace
    {
        #region properties
        protected internal string _std_pid;
        /// <summary>
        /// Read-only on Stdpaper; it is set through NewStdpaper.Std_Pid or by same-assembly code
        /// that writes _std_pid.
        /// </summary>
        public string Std_Pid
        {
            get { return _std_pid; }
        }
        protected internal string _std_id;
        /// <summary>
        /// Read-only companion to Std_Pid, written the same way through NewStdpaper.
        /// </summary>
        public string Std_Id
        {
            get { return _std_id; }
        }
        //基重
        private Int32? _std_basew;
        /// <summary>
        /// An integer, while the related multiplier Std_Basewc is decimal, so combining them
        /// promotes to decimal; if either is null the lifted product is null, so 120 times null
        /// gives null.
        /// </summary>
        public Int32? Std_Basew
        {
            get { return _std_basew; }
            set { _std_basew = value; }
        }
        //厚度
        private decimal? _std_height;
        /// <summary>
        /// decimal? keeps fractional values exact, unlike float or double.
        /// </summary>
        public decimal? Std_Height
        {
            get { return _std_height; }
            set { _std_height = value; }
        }
        //等级
        private string _std_level;
        public string Std_Level
        {
            get { return _std_level; }
            set { _std_level = value; }
        }
        //耐破
        private decimal? _std_pressure;
        public decimal? Std_Pressure
        {
            get { return _std_pressure; }
            set { _std_pressure = value; }
        }
        //耐破一级
        private decimal? _std_broken;
        public decimal? Std_Broken
        {
            get { return _std_broken; }
            set { _std_broken = value; }
        }
        //水份
        private decimal? _std_water;
        public decimal? Std_Water
        {
            get { return _std_water; }
            set { _std_water = value; }
        }
        //单价
        private decimal? _std_price;
        public decimal? Std_Price
        {
            get { return _std_price; }
            set { _std_price = value; }
        }
        //离岸码
        private decimal? _std_lprice;
        public decimal? Std_Lprice
        {
            get { return _std_lprice; }
            set { _std_lprice = value; }
        }
        //装柜重
        private decimal? _std_uweight;
        public decimal? Std_Uweight
        {
            get { return _std_uweight; }
            set { _std_uweight = value; }
        }
        //原材料等级程度
        private string _std_degree;
        public string Std_Degree
        {
            get { return _std_degree; }
            set { _std_degree = value; }
        }
        //备注数量
        private string _std_remark;
        /// <summary>
        /// A string, so any count held here is text and is not summed or parsed by this type.
        /// </summary>
        public string Std_Remark
        {
            get { return _std_remark; }
            set { _std_remark = value; }
        }
        //得分
        private Int32? _std_seq;
        public Int32? Std_Seq
        {
            get { return _std_seq; }
            set { _std_seq = value; }
        }
        //基重倍数
        private decimal? _std_basewc;
        /// <summary>
        /// The fields from here through Std_Diameterc are decimal? factors; a caller who applies
        /// one to a null base value gets null, not 0.
        /// </summary>
        public decimal? Std_Basewc
        {
            get { return _std_basewc; }
            set { _std_basewc = value; }
        }
        //幅宽倍数
        private decimal? _std_widthc;
        public decimal? Std_Widthc
        {
            get { return _std_widthc; }
            set { _std_widthc = value; }
        }
        //水份倍数
        private decimal? _std_waterc;
        public decimal? Std_Waterc
        {
            get { return _std_waterc; }
            set { _std_waterc = value; }
        }
        //扣重倍数
        private decimal? _std_deductc;
        public decimal? Std_Deductc
        {
            get { return _std_deductc; }
            set { _std_deductc = value; }
        }
        //内径配比数
        private decimal? _std_diameterc;
        public decimal? Std_Diameterc
        {
            get { return _std_diameterc; }
            set { _std_diameterc = value; }
        }
        //接单长度
        private Int32? _std_lbasew;
        /// <summary>
        /// The three lengths from here on are whole-number Int32? values, each set on its own;
        /// nothing keeps them consistent with one another.
        /// </summary>
        public Int32? Std_Lbasew
        {
            get { return _std_lbasew; }
            set { _std_lbasew = value; }
        }
        //生产长度
        private Int32? _std_prodbasew;
        public Int32? Std_Prodbasew
        {
            get { return _std_prodbasew; }
            set { _std_prodbasew = value; }
        }
        //原纸长度
        private Int32? _std_costbasew;
        public Int32? Std_Costbasew
        {
            get { return _std_costbasew; }
            set { _std_costbasew = value; }
        }
        #endregion
        /// <summary>
        /// Leaves all fields null, including both keys.
        /// </summary>
        public Stdpaper()
        {
        }

    }
    public class NewStdpaper : Stdpaper
    {
        /// <summary>
        /// Hidden with new, so the setter exists only on a NewStdpaper-typed reference; reads
        /// through either type return the same _std_pid.
        /// </summary>
        public new string Std_Pid
        {
            get { return _std_pid; }
            set { _std_pid = value; }
        }
        public new string Std_Id
        {
            get { return _std_id; }
            set { _std_id = value; }
        }
    }
}
