/*
 * Maps the Calendar table for LINQ to SQL. The primary key is the pair Ca_Holiday and Ca_Id, so
 * one date may appear once for each distinct Ca_Id value.
 */
using System;
using System.Windows.Forms;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Calendar")]
    class CalendarEntity : BaseEntity<CalendarEntity>
    {
        private DateTime _Ca_Holiday;
        private string _Ca_Id;

        [Column(DbType = "Datetime NOT NULL", IsPrimaryKey = true)]
        public DateTime Ca_Holiday
        {
            get { return this._Ca_Holiday; }
            set { this._Ca_Holiday = value; }
        }

        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Ca_Id
        {
            get { return this._Ca_Id; }
            set { this._Ca_Id = value; }
        }
    }
}
