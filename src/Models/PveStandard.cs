/*
 * Declares the entity classes of the PveStandard namespace. Every class but PrimaryKeys carries
 * just a string ID, which EF Core's naming convention takes as the primary key unless a context's
 * mapping says otherwise. The DataAnnotations import serves only the [Key] attribute on
 * PrimaryKeys. The same classes can back contexts on different catalogs: RepositoryTests opens a
 * PveStandardContext on both PveStandard and OrgData.
 */
using System.ComponentModel.DataAnnotations;

namespace Layers.Data.Models.PveStandard
{
    public class AdminBrand
    {
        public string ID { get; set; }
    }

    public class Agent
    {
        public string ID { get; set; }
    }

    public class Approval
    {
        public string ID { get; set; }
    }

    public class Brand
    {
        public string ID { get; set; }
    }

    public class Category
    {
        public string ID { get; set; }
    }

    public class CategoryBrand
    {
        public string ID { get; set; }
    }

    public class CategoryProduct
    {
        public string ID { get; set; }
    }

    public class CategoryProperty
    {
        public string ID { get; set; }
    }

    public class CrmData
    {
        public string ID { get; set; }
    }

    public class CustomerPartNumber
    {
        public string ID { get; set; }
    }

    public class Feedback
    {
        public string ID { get; set; }
    }

    public class MapProduct
    {
        public string ID { get; set; }
    }

    public class MapsBrand
    {
        public string ID { get; set; }
    }

    public class OrgBrand
    {
        public string ID { get; set; }
    }

    public class OrgTask
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// The singular PcFile here is a separate type from the PcFiles classes in the PveWms and
    /// PveWorkflow namespaces.
    /// </summary>
    public class PcFile
    {
        public string ID { get; set; }
    }

    public class PetName
    {
        public string ID { get; set; }
    }

    public class PMSeting
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Has no ID property, so EF's convention finds no key. The [Key] attribute on Name supplies
    /// the key instead, making each row unique by its string Name.
    /// </summary>
    public class PrimaryKeys
    {
        [Key]
        public string Name { get; set; }
        /// <summary>
        /// Type, Length, Value and Day are non-nullable ints with no attributes, so EF treats them
        /// as required columns by default.
        /// </summary>
        public int Type { get; set; }
        public int Length { get; set; }
        public int Value { get; set; }
        public int Day { get; set; }
    }

    public class Product
    {
        public string ID { get; set; }
    }

    public class ProductProperty
    {
        public string ID { get; set; }
    }

    public class ProductUnique
    {
        public string ID { get; set; }
    }

    public class Property
    {
        public string ID { get; set; }
    }

    public class PropertyGroups
    {
        public string ID { get; set; }
    }
}
