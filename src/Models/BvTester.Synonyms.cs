/*
 * Carries one token synonym's string ID, which stays null until assigned.
 */
namespace Layers.Data.Models.BvTester.Synonyms
{
    public class TokenSynonym
    {
        public string ID { get; set; }
    }
}
