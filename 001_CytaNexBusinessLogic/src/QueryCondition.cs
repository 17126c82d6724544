/*
 * Builds a Dynamic LINQ predicate string and a matching positional value array from a sequence of
 * calls. Each add method appends a token to an event list. Conditions also append, in step, an
 * attribute name, a comparison and a value to three parallel lists. getPredicate walks the events
 * in order and emits space-separated tokens. The n-th condition uses placeholder @n, so getVaues
 * lines up with it. State accumulates across calls until Clear resets all four lists.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 產生sql語法的類別, result為predicate, values為value, 
    /// 範例:predicate = "Employee.USER_ID <> @0 and @1(Employee.USER_NAME == @2 or Employee.USER_NAME == @3)"
    ///      values = {"12","ko",*"eko","kk"},
    /// </summary>
    public class QueryCondition<T> where T : class
    {
        public int MaxRecords { get { return _MaxRecords; } set { _MaxRecords = value; } }
        int _MaxRecords = 0;

        /// <summary>
        /// Token kinds in the event list; the attribute text is what getPredicate emits for each
        /// token except Condition, which is built from the parallel lists.
        /// </summary>
        private enum Event
        {
            [EnumToCSharpAttribute("(")]
            LeftParentheses,
            [EnumToCSharpAttribute(")")]
            RightParentheses,
            [EnumToCSharpAttribute("||")]
            Or,
            [EnumToCSharpAttribute("&&")]
            And,
            [EnumToCSharpAttribute("")]
            Condition,
        }

        /// <summary>
        /// Reads the EnumToCSharpAttribute text of a member; a member without that attribute makes
        /// attribute[0] throw.
        /// </summary>
        private string GetEnumAttribute(Compare compare)
        {
            MemberInfo memInfo = typeof(Compare).GetMember(compare.ToString())[0];
            object[] attribute = memInfo.GetCustomAttributes(typeof(EnumToCSharpAttribute), false);
            return ((EnumToCSharpAttribute)attribute[0]).CSharp;
        }

        private string GetEnumAttribute(Event eventenum)
        {
            MemberInfo memInfo = typeof(Event).GetMember(eventenum.ToString())[0];
            object[] attribute = memInfo.GetCustomAttributes(typeof(EnumToCSharpAttribute), false);
            return ((EnumToCSharpAttribute)attribute[0]).CSharp;
        }

        /// <summary>
        /// Only _sequenceevent holds every token; the other three lists grow only on conditions, so
        /// index k in them is the k-th condition.
        /// </summary>
        private List<Event> _sequenceevent = new List<Event>();
        private List<string> _attributenames = new List<string>();
        private List<Compare> _compares = new List<Compare>();
        private List<Object> _values = new List<Object>();


        public void addLeftParentheses()
        {
            _sequenceevent.Add(Event.LeftParentheses);
        }

        public void addRightParentheses()
        {
            _sequenceevent.Add(Event.RightParentheses);
        }

        public void addAnd()
        {
            _sequenceevent.Add(Event.And);
        }

        public void addOr()
        {
            _sequenceevent.Add(Event.Or);
        }

        /// <summary>
        /// No checks are made: callers must place And/Or and balance the parentheses themselves.
        /// </summary>
        public void addCondition(string attributename, Compare compare, Object value)
        {
            _sequenceevent.Add(Event.Condition);
            _attributenames.Add(attributename);
            _compares.Add(compare);
            _values.Add(value);
        }

        /// <summary>
        /// Only the last member name is kept (x =&gt; x.A.B gives "B"), and a body that isn't a
        /// member access, such as a method call, makes the cast null and throws.
        /// </summary>
        public void addCondition<TProperty>(Expression<Func<T, TProperty>> property, Compare compare, Object value)
        {
            addCondition((property.Body as MemberExpression).Member.Name, compare, value);
        }

        /// <summary>
        /// Same as above, but the lambda's source type need not be T, so the name may only resolve
        /// through the sub-property search in getPredicate.
        /// </summary>
        public void addCondition<TSource, TProperty>(Expression<Func<TSource, TProperty>> property, Compare compare, Object value)
        {
            addCondition((property.Body as MemberExpression).Member.Name, compare, value);
        }

        public void Clear()
        {
            _sequenceevent.Clear();
            _attributenames.Clear();
            _compares.Clear();
            _values.Clear();
        }

        public string getPredicate()
        {
            return getPredicate(false);
        }

        public string getEntityPredicate()
        {
            return getPredicate(true);

        }

        /// <summary>
        /// IsToEntiy first translates each name through ClassToEntityAttribute before the property
        /// lookup and output.
        /// </summary>
        private string getPredicate(bool IsToEntiy)
        {
            string retvalue = string.Empty;
            int valuecount = 0;
            foreach (Event eventvalue in _sequenceevent)
            {
                if (retvalue != string.Empty)
                    retvalue += " ";
                if (eventvalue == Event.Condition)
                {
                    string attributename = _attributenames[valuecount];
                    if (IsToEntiy)
                        attributename = ClassToEntityAttribute.getClassToEntityAttribute<T>(_attributenames[valuecount]);

                    //取值型態
                    PropertyInfo property;
                    // For a dotted name such as "Employee.USER_ID", the part after the first dot
                    // is looked up on T.
                    if(attributename.Contains("."))
                        property = typeof(T).GetProperty(attributename.Split('.')[1]);
                    else
                        property = typeof(T).GetProperty(attributename);
                    // Fallback: search the class-typed properties of T, first match wins; property
                    // can still end null.
                    if (property == null)
                    {
                        //找子類別
                        foreach (PropertyInfo info in typeof(T).GetProperties())     //子類
                        {
                            // Only properties of a class type other than string are searched.
                            if (info.PropertyType.IsClass && info.PropertyType != typeof(string))
                            {
                                property = info.PropertyType.GetProperty(attributename);
                                if (property != null)
                                    break;
                            }
                        }
                    }


                    // Example: Name (string) Equal "a", addAnd, addLeftParentheses, Age (int)
                    // GreaterThan 3, addOr, Active (bool) Equal true, addRightParentheses gives
                    // "Name.CompareTo(@0) == 0 && ( Age.CompareTo(@1) > 0 || Active == @2 )". A
                    // resolved Like emits "Name.Contains(@0)". An unresolved property falls to the
                    // plain operator form.
                    string compare = GetEnumAttribute(_compares[valuecount]);
                    if (property != null && _compares[valuecount] == Compare.Like)
                        retvalue += attributename + ".Contains(@" + valuecount + ")";
                    else if (property != null && property.PropertyType != typeof(bool))
                        retvalue += attributename + ".CompareTo(@" + valuecount + ") " + compare + " 0";
                    else
                        retvalue += attributename + " " + compare + " @" + valuecount;
                    // Counts conditions only, keeping placeholder numbers aligned with the value
                    // array.
                    valuecount++;
                }
                else
                    retvalue += GetEnumAttribute(eventvalue);
            }
            return retvalue;
        }

        public Object[] getVaues()
        {
            return _values.ToArray();
        }


        // Example Call: string name = GetPropertyName<Foo>(foo => foo.Bar);
        public string GetPropertyName<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return (expression.Body as MemberExpression).Member.Name;
        }
    }
}
