/*
 * Calendar exposes a holiday date and an id as read-only. NewCalendar hides both with settable
 * properties over the same protected internal fields, so a value set through NewCalendar is seen
 * through a Calendar reference.
 */
using System;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Calendar : BaseInterFace
    {
        protected internal DateTime? _ca_holiday;
        public DateTime? Ca_Holiday { get { return _ca_holiday; } }

        protected internal string _ca_id;
        public string Ca_Id { get { return _ca_id; } }
    }

    public class NewCalendar : Calendar
    {
        new public DateTime? Ca_Holiday { get { return _ca_holiday; } set { _ca_holiday = value; } }

        new public string Ca_Id { get { return _ca_id; } set { _ca_id = value; } }
    }
}
