/*
 * Name and text pair for a language entry; unlike NlanguageEntity's nested class, the text is
 * exposed as LanguageValue.
 */
namespace CytaNex.BusinessLogic
{
    public class SpecifiedLanguage
    {
        private string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        private string _value;
        public string LanguageValue
        {
            set { _value = value; }
            get { return _value; }
        }

    }
}
