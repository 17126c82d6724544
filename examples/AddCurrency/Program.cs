/*
 * Sets company 1 and English as the session values, then inserts a currency whose number comes
 * from the first argument (USD when none is given) unless one with that key already exists.
 * Finally it prints the number, name and rate of each currency of that company.
 */
using System;
using System.Linq;
using CytaNex;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;

// Adds a currency and lists the company's currencies, the way a form does.
class Program
{
    static void Main(string[] args)
    {
        sysVariable.sysCom_Id = "1";
        sysVariable.sysEmp_Language = "EN";
        string no = args.Length > 0 ? args[0] : "USD";
        // The lookup by number and company returns null when absent, so running the program twice
        // does not attempt a duplicate insert.
        if (BusinessAgent.Method.GetCurrencyByPK(no, sysVariable.sysCom_Id) == null)
            BusinessAgent.Method.Insert(new NewCurrency { Cur_No = no, Cur_Id = sysVariable.sysCom_Id, Cur_Name = no, Cur_Ename = no, Cur_Rate = 1, Cur_Date = DateTime.Today, Cur_Moneydec = 2, Cur_Price = 2 });
        var query = new QueryCondition<Currency>();
        query.addCondition(p => p.Cur_Id, Compare.Equal, sysVariable.sysCom_Id);
        foreach (var c in BusinessAgent.Method.DataQuery(query))
            Console.WriteLine("{0} {1} {2}", c.Cur_No, c.Cur_Name, c.Cur_Rate);
    }
}
