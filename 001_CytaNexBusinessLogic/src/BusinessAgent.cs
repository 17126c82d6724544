/*
 * Holds one shared BusinessAgentBase instance, reached as BusinessAgent.Method for language text
 * lookups.
 */
namespace CytaNex.BusinessLogic
{
    public static class BusinessAgent
    {
        public static BusinessAgentBase Method = new BusinessAgentBase();
    }
}
