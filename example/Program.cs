using System;
using System.Linq;
using Layers.Data.Core;
using Layers.Data.Core.Contexts;
using Layers.Data.Core.Sqls;
using Layers.Data.Core.Sqls.Repositories;

namespace Layers.Data.Core.Example
{
    /// <summary>
    /// The calling layer's own key types.
    /// </summary>
    enum KeyType
    {
        [PKey("Br", PKeyMode.Date, 6)]
        Brands
    }

    /// <summary>
    /// Uses the catalogue as a calling layer would, against the SQL Server that appsettings.json
    /// names.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var repository = new PveStandardRepository();
            var context = (PveStandardContext)repository.DbContext;

            foreach (var brand in context.Brands.Take(5).ToList())
                Console.WriteLine("Brand " + brand.ID);

            foreach (var partNumber in context.GetStandardPartnumbersFuncView("LM358").Take(5).ToList())
                Console.WriteLine("Part number " + partNumber.ID);

            Console.WriteLine("New key " + repository.Pick(KeyType.Brands));
        }
    }
}
