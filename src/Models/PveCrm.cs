/*
 * Data classes for the CRM tables. Nearly all hold one settable string ID, a few add Currency
 * values from Hnut.Underly, PrimaryKey is keyed by Name through [Key], and SitesCompany pairs two
 * IDs. Many names, such as Admin, Company, Invoice, Region, Structure and PcFile, repeat in
 * sibling namespaces as distinct types that cannot be assigned to one another.
 */
using Hnut.Underly;
using System.ComponentModel.DataAnnotations;

namespace Layers.Data.Models.PveCrm
{
    /// <summary>
    /// Like most classes here, Address exposes only a public settable ID, and that string is null
    /// until assigned, so code that reads it must allow for null.
    /// </summary>
    public class Address
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Admin is also a class name in BvTester, PveErm, PveRfq.Views.Erm and PveSms.Views, and the
    /// BvTester one additionally carries an Origin.
    /// </summary>
    public class Admin
    {
        public string ID { get; set; }
    }

    public class Advantage
    {
        public string ID { get; set; }
    }

    public class ApplyTask
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Pairs the ID with one Currency value; Commission below has the same two members.
    /// </summary>
    public class BookAccount
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class Carrier
    {
        public string ID { get; set; }
    }

    public class Certificate
    {
        public string ID { get; set; }
    }

    public class ChannelAssign
    {
        public string ID { get; set; }
    }

    public class Client
    {
        public string ID { get; set; }
    }

    public class ClientReport
    {
        public string ID { get; set; }
    }

    public class ClientSitesAssistant
    {
        public string ID { get; set; }
    }

    public class Coding
    {
        public string ID { get; set; }
    }

    public class Commission
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class Company
    {
        public string ID { get; set; }
    }

    public class Contact
    {
        public string ID { get; set; }
    }

    public class Contract
    {
        public string ID { get; set; }
    }

    public class Credit
    {
        public string ID { get; set; }
    }

    public class CreditFlowsApprovalLevel
    {
        public string ID { get; set; }
    }

    public class Dishonest
    {
        public string ID { get; set; }
    }

    public class Enterprise
    {
        public string ID { get; set; }
    }

    public class EnterpriseIndusty
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Declares two separate Currency members, Currency and RegistCurrency, and each is set
    /// independently.
    /// </summary>
    public class EnterpriseRegister
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
        public Currency RegistCurrency { get; set; }
    }

    public class EnumsDictionary
    {
        public string ID { get; set; }
    }

    public class FixedSupplier
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// FlowCreditsLog below declares the same three members, so values can be copied across
    /// property by property without conversion.
    /// </summary>
    public class FlowCredit
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
        public Currency Currency1 { get; set; }
    }

    public class FlowCreditsLog
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
        public Currency Currency1 { get; set; }
    }

    /// <summary>
    /// Has the same simple name as PveBcs.Invoice and PveRfq.Views.Bcs.Invoice, so a using alias or
    /// a full name is needed where more than one of these namespaces is imported.
    /// </summary>
    public class Invoice
    {
        public string ID { get; set; }
    }

    public class LogsHandOver
    {
        public string ID { get; set; }
    }

    public class LogsOperating
    {
        public string ID { get; set; }
    }

    public class MapsCertificate
    {
        public string ID { get; set; }
    }

    public class MapsEnterprise
    {
        public string ID { get; set; }
    }

    public class MapsEnterpriseShareData
    {
        public string ID { get; set; }
    }

    public class MapsRegion
    {
        public string ID { get; set; }
    }

    public class MapsShare
    {
        public string ID { get; set; }
    }

    public class MapsSiteuser
    {
        public string ID { get; set; }
    }

    public class MapsStructure
    {
        public string ID { get; set; }
    }

    public class MapsTopN
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// nBrand and the o- and v-prefixed classes below keep their prefixes as written. Each is its
    /// own type, separate from same-stem classes such as Address, Contact, Contract, Dishonest,
    /// Enterprise or Invoice.
    /// </summary>
    public class nBrand
    {
        public string ID { get; set; }
    }

    public class oAddress
    {
        public string ID { get; set; }
    }

    public class oContact
    {
        public string ID { get; set; }
    }

    public class oDoor
    {
        public string ID { get; set; }
    }

    public class oDriver
    {
        public string ID { get; set; }
    }

    public class Organization
    {
        public string ID { get; set; }
    }

    public class oTransport
    {
        public string ID { get; set; }
    }

    public class PcFile
    {
        public string ID { get; set; }
    }

    public class Person
    {
        public string ID { get; set; }
    }

    public class PrilavelInterfaceSyncRecord
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Keyed by Name through [Key], so EF Core and DataAnnotations treat Name rather than an ID as
    /// the identity. Type, Length, Value and Day default to zero, and the members match
    /// BvTester.PrimaryKeys.
    /// </summary>
    public class PrimaryKey
    {
        [Key]
        public string Name { get; set; }
        public int Type { get; set; }
        public int Length { get; set; }
        public int Value { get; set; }
        public int Day { get; set; }
    }

    public class Project
    {
        public string ID { get; set; }
    }

    public class ProjectCompelete
    {
        public string ID { get; set; }
    }

    public class ProjectProduct
    {
        public string ID { get; set; }
    }

    public class ProjectReport
    {
        public string ID { get; set; }
    }

    public class PublicRecord
    {
        public string ID { get; set; }
    }

    public class Quote
    {
        public string ID { get; set; }
    }

    public class Record
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Region is also declared in PveBcs with the same lone ID.
    /// </summary>
    public class Region
    {
        public string ID { get; set; }
    }

    public class Relation
    {
        public string ID { get; set; }
    }

    public class Requirement
    {
        public string ID { get; set; }
    }

    public class Sample
    {
        public string ID { get; set; }
    }

    public class SampleItem
    {
        public string ID { get; set; }
    }

    public class Share
    {
        public string ID { get; set; }
    }

    public class SharesAssistant
    {
        public string ID { get; set; }
    }

    public class Site
    {
        public string ID { get; set; }
    }

    public class SiteAccount
    {
        public string ID { get; set; }
    }

    public class SitesAddress
    {
        public string ID { get; set; }
    }

    public class SitesBrand
    {
        public string ID { get; set; }
    }

    public class SitesCertificate
    {
        public string ID { get; set; }
    }

    public class SitesCommission
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Declares no ID, only SiteID and CompanyID. EF Core's naming convention finds no key in this
    /// class and never infers a composite one, so a key for it needs explicit configuration.
    /// </summary>
    public class SitesCompany
    {
        public string SiteID { get; set; }
        public string CompanyID { get; set; }
    }

    public class SitesConduct
    {
        public string ID { get; set; }
    }

    public class SitesContact
    {
        public string ID { get; set; }
    }

    public class SitesCredit
    {
        public string ID { get; set; }
    }

    public class SitesFixedSupplier
    {
        public string ID { get; set; }
    }

    public class SitesFlowCredit
    {
        public string ID { get; set; }
    }

    public class SitesLog
    {
        public string ID { get; set; }
    }

    public class SitesMapEnterprise
    {
        public string ID { get; set; }
    }

    public class SitesPartNumber
    {
        public string ID { get; set; }
    }

    public class SitesRequirement
    {
        public string ID { get; set; }
    }

    public class SiteUser
    {
        public string ID { get; set; }
    }

    public class Special
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// StandardBrand and StandardPartNumber sit beside StandardBrandsTopView and
    /// StandardPartNumbersTopView in PveCrm.Views, which have the same single ID but are separate
    /// types.
    /// </summary>
    public class StandardBrand
    {
        public string ID { get; set; }
    }

    public class StandardPartNumber
    {
        public string ID { get; set; }
    }

    public class Structure
    {
        public string ID { get; set; }
    }

    public class Supplier
    {
        public string ID { get; set; }
    }

    public class SupplierSitesAssistant
    {
        public string ID { get; set; }
    }

    public class SupplierSitesOwner
    {
        public string ID { get; set; }
    }

    public class SysNotice
    {
        public string ID { get; set; }
    }

    public class TraceComment
    {
        public string ID { get; set; }
    }

    public class TraceRecord
    {
        public string ID { get; set; }
    }

    public class TradeSettlement
    {
        public string ID { get; set; }
    }

    public class vAddress
    {
        public string ID { get; set; }
    }

    public class vBrand
    {
        public string ID { get; set; }
    }

    public class vComplaint
    {
        public string ID { get; set; }
    }

    public class vContract
    {
        public string ID { get; set; }
    }

    public class vDishonest
    {
        public string ID { get; set; }
    }

    public class vEnterprise
    {
        public string ID { get; set; }
    }

    public class vInvoice
    {
        public string ID { get; set; }
    }

    public class WareHouse
    {
        public string ID { get; set; }
    }
}
