/*
 * Declares plain classes that each map, through the [Table] attribute, to the table named after
 * the class, with one property per column and exactly one [Key] property per class. The classes
 * hold no logic and no navigation properties, so rows refer to each other only through int
 * properties that share the name of another class's key, such as so2.soId and so1.soId, or
 * stock.binId and stockbin.binId. Nullable types (int?, DateTime?) mark columns that may be empty.
 * Non-nullable int, decimal and bool properties read as 0 or false when unset, and strings read as
 * null. Every class is partial and every property virtual, so further partial declarations or
 * subclasses can extend them.
 */
namespace CRM.Models {
#pragma warning disable
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Common;

	[Table("employees")]   
	public partial class employees   
	{
		/// <summary>
		/// empId is the key; empno is a separate string column, and nothing declared here makes it
		/// unique.
		/// </summary>
		[Key]
		public virtual int empId{ get; set;}
		public virtual string empno{ get; set;}
		public virtual string empname{ get; set;}
		public virtual string passw{ get; set;}
		/// <summary>
		/// createdby, created, updatedby and updated are nullable, so unset audit values stay null
		/// instead of 0 or DateTime.MinValue. The same four columns, or a subset of them, recur on
		/// most classes below.
		/// </summary>
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("mycmp")]   
	public partial class mycmp   
	{
		/// <summary>
		/// mycmp repeats many of cmp's columns (cmpcode, vatno, the address and zip pairs) and adds
		/// the rpt* string columns. Both classes key on cmpId, so a cmpId value alone doesn't say
		/// which of the two it belongs to.
		/// </summary>
		[Key]
		public virtual int cmpId{ get; set;}
		public virtual string cmpcode{ get; set;}
		public virtual string cmpname{ get; set;}
		public virtual string cmpsname{ get; set;}
		public virtual string vatno{ get; set;}
		public virtual string zipcode{ get; set;}
		public virtual string address{ get; set;}
		public virtual string zipcodeshipping{ get; set;}
		public virtual string addressshipping{ get; set;}
		public virtual string zipcodeinvoice{ get; set;}
		public virtual string addressinvoice{ get; set;}
		public virtual string contact{ get; set;}
		public virtual string phone{ get; set;}
		public virtual string email{ get; set;}
		public virtual string rptcmpname{ get; set;}
		public virtual string rptphone{ get; set;}
		public virtual string rptsotitle{ get; set;}
		public virtual string rptsofooter{ get; set;}
		public virtual string rptpotitle{ get; set;}
		public virtual string rptpofooter{ get; set;}
		public virtual string rptadjtitle{ get; set;}
		public virtual string rptadjfooter{ get; set;}
		public virtual string rptbillingtitle{ get; set;}
		public virtual string rptbillingfooter{ get; set;}
		public virtual string rptfonttype{ get; set;}
		public virtual string rptfontsz{ get; set;}
		/// <summary>
		/// envtypeId is a non-nullable int and reads 0 when unset. taxtype here is a string,
		/// whereas so1 and po1 store taxtypeId as an int.
		/// </summary>
		public virtual int envtypeId{ get; set;}
		public virtual string taxtype{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("cmp")]   
	public partial class cmp   
	{
		/// <summary>
		/// cmptypeId, paytypeId and termsId share their names with the keys of cmptype, paytype and
		/// terms. As non-nullable ints they read 0, not null, when no value is set.
		/// </summary>
		[Key]
		public virtual int cmpId{ get; set;}
		public virtual string cmpcode{ get; set;}
		public virtual string cmpname{ get; set;}
		public virtual string cmpsname{ get; set;}
		public virtual string vatno{ get; set;}
		public virtual string phone{ get; set;}
		public virtual string zipcode{ get; set;}
		public virtual string address{ get; set;}
		public virtual string zipcodeinvoice{ get; set;}
		public virtual string addressinvoice{ get; set;}
		public virtual string receiverinvoice{ get; set;}
		public virtual string phoneinvoice{ get; set;}
		public virtual string zipcodeshipping{ get; set;}
		public virtual string addressshipping{ get; set;}
		public virtual string receivershipping{ get; set;}
		public virtual string phoneshipping{ get; set;}
		public virtual int cmptypeId{ get; set;}
		public virtual string salecontact{ get; set;}
		public virtual string salecontactphone{ get; set;}
		public virtual string fax{ get; set;}
		public virtual string email{ get; set;}
		public virtual string acctcontact{ get; set;}
		public virtual string acctphone{ get; set;}
		public virtual int paytypeId{ get; set;}
		public virtual int termsId{ get; set;}
		/// <summary>
		/// chkoutday is a string rather than a number or date, so any parsing falls to the code
		/// that reads it.
		/// </summary>
		public virtual string chkoutday{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
        public virtual string tagcmp { get; set; }
    }
	[Table("apsettings")]   
	public partial class apsettings   
	{
		/// <summary>
		/// Each setting's value is kept as a string in settingvalue. settingcode is a plain column,
		/// so nothing here makes codes unique.
		/// </summary>
		[Key]
		public virtual int settingId{ get; set;}
		public virtual string settingcode{ get; set;}
		public virtual string settingd{ get; set;}
		public virtual string settingvalue{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("cmptype")]   
	public partial class cmptype   
	{
		/// <summary>
		/// cmptype, sotype, paytype, taxtype, itemtype and adjtype share one shape: an int key, a
		/// code string, a second string ending in d, and the nullable audit columns.
		/// </summary>
		[Key]
		public virtual int cmptypeId{ get; set;}
		public virtual string cmptypecode{ get; set;}
		public virtual string cmptyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("sotype")]   
	public partial class sotype   
	{
		[Key]
		public virtual int sotypeId{ get; set;}
		public virtual string sotypecode{ get; set;}
		public virtual string sotyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("terms")]   
	public partial class terms   
	{
		/// <summary>
		/// isUse is a bool, while the isstopuse flags on the stock station, location and bin
		/// classes are ints, so the two kinds of flag take different literal values in comparisons.
		/// </summary>
		[Key]
		public virtual int termsId{ get; set;}
		public virtual string termscode{ get; set;}
		public virtual string termsd{ get; set;}
		public virtual bool isUse{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("so1")]   
	public partial class so1   
	{
		/// <summary>
		/// so2 rows refer to a so1 row by holding its soId. so1 itself holds cmpId, the key name of
		/// both cmp and mycmp, and sotypeId, the key of sotype.
		/// </summary>
		[Key]
		public virtual int soId{ get; set;}
		public virtual int cmpId{ get; set;}
		public virtual int sotypeId{ get; set;}
		public virtual string refno{ get; set;}
		public virtual string invoiceno{ get; set;}
		public virtual string soreceiver{ get; set;}
		public virtual string sophone{ get; set;}
		public virtual string soaddress{ get; set;}
		public virtual string agent{ get; set;}
		public virtual DateTime? orderdate{ get; set;}
		/// <summary>
		/// The amount columns are decimal, so values like 0.1 are held exactly, without binary
		/// floating-point rounding.
		/// </summary>
		public virtual decimal netamt{ get; set;}
		public virtual int taxtypeId{ get; set;}
		public virtual decimal untaxedamt{ get; set;}
		/// <summary>
		/// taxrate is an int, so a rate of 5 fits but 5.5 cannot be stored and must be rounded or
		/// scaled before assignment.
		/// </summary>
		public virtual int taxrate{ get; set;}
		public virtual decimal taxamt{ get; set;}
		public virtual decimal amt{ get; set;}
		/// <summary>
		/// The *exs columns form a second set parallel to netamt, taxtypeId, taxamt and amt, with
		/// the same types.
		/// </summary>
		public virtual decimal netamtexs{ get; set;}
		public virtual int taxtypeIdexs{ get; set;}
		public virtual decimal taxamtexs{ get; set;}
		public virtual decimal amtexs{ get; set;}
		public virtual decimal payamt{ get; set;}
		public virtual decimal discamt{ get; set;}
		public virtual decimal shipamt{ get; set;}
		/// <summary>
		/// paydate and lastpaydate are nullable, so a row with no payment date holds null rather
		/// than a default date.
		/// </summary>
		public virtual DateTime? paydate{ get; set;}
		public virtual DateTime? lastpaydate{ get; set;}
		public virtual string remark1{ get; set;}
		public virtual string remark2{ get; set;}
		public virtual string remark3{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
        public virtual string tagso { get; set; }
    }
	[Table("so2")]   
	public partial class so2   
	{
		[Key]
		public virtual int so2Id{ get; set;}
		/// <summary>
		/// soId links each so2 row to its so1 row. seq is a plain int, so line order and uniqueness
		/// within one soId depend only on the values written.
		/// </summary>
		public virtual int soId{ get; set;}
		public virtual string datatype{ get; set;}
		public virtual int seq{ get; set;}
		/// <summary>
		/// barcodeId matches the key of items, which is named barcodeId rather than after that
		/// class.
		/// </summary>
		public virtual int barcodeId{ get; set;}
		public virtual int isStock{ get; set;}
		/// <summary>
		/// qty is an int, so fractional quantities can't be held. amt is stored apart from qty and
		/// price, and nothing here keeps it equal to their product.
		/// </summary>
		public virtual int qty{ get; set;}
		public virtual decimal price{ get; set;}
		public virtual decimal amt{ get; set;}
		/// <summary>
		/// lcdisc is a string, while disctypeId is an int whose name matches no key among these
		/// classes.
		/// </summary>
		public virtual string lcdisc{ get; set;}
		public virtual int disctypeId{ get; set;}
		public virtual string remark{ get; set;}
		/// <summary>
		/// so2 has only updatedby and updated, with no created columns, unlike so1.
		/// </summary>
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("po1")]   
	public partial class po1   
	{
		/// <summary>
		/// po1 carries the same amount, tax and *exs columns as so1 in a different order. It lacks
		/// so1's sotypeId, soreceiver, sophone and soaddress.
		/// </summary>
		[Key]
		public virtual int poId{ get; set;}
		public virtual int cmpId{ get; set;}
		public virtual string agent{ get; set;}
		public virtual string refno{ get; set;}
		public virtual DateTime? orderdate{ get; set;}
		public virtual string invoiceno{ get; set;}
		public virtual decimal netamt{ get; set;}
		public virtual int taxtypeId{ get; set;}
		public virtual int taxrate{ get; set;}
		public virtual decimal taxamt{ get; set;}
		public virtual decimal untaxedamt{ get; set;}
		public virtual decimal amt{ get; set;}
		public virtual decimal netamtexs{ get; set;}
		public virtual int taxtypeIdexs{ get; set;}
		public virtual decimal taxamtexs{ get; set;}
		public virtual decimal amtexs{ get; set;}
		public virtual decimal discamt{ get; set;}
		public virtual decimal shipamt{ get; set;}
		public virtual decimal payamt{ get; set;}
		public virtual DateTime? paydate{ get; set;}
		public virtual DateTime? lastpaydate{ get; set;}
		public virtual string remark1{ get; set;}
		public virtual string remark2{ get; set;}
		public virtual string remark3{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
        public virtual string tagpo { get; set; }
    }
	[Table("po2")]   
	public partial class po2   
	{
		[Key]
		public virtual int po2Id{ get; set;}
		/// <summary>
		/// poId links each po2 row to its po1 row. Apart from the key and link names, po2's columns
		/// match so2's one for one.
		/// </summary>
		public virtual int poId{ get; set;}
		public virtual string datatype{ get; set;}
		public virtual int seq{ get; set;}
		public virtual int barcodeId{ get; set;}
		public virtual int isStock{ get; set;}
		public virtual int qty{ get; set;}
		public virtual decimal price{ get; set;}
		public virtual decimal amt{ get; set;}
		public virtual string lcdisc{ get; set;}
		public virtual int disctypeId{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("adj1")]   
	public partial class adj1   
	{
		/// <summary>
		/// adjdate is the only non-nullable DateTime among these classes, so an unset value reads
		/// as DateTime.MinValue rather than null.
		/// </summary>
		[Key]
		public virtual int adjId{ get; set;}
		public virtual int adjtypeId{ get; set;}
		public virtual DateTime adjdate{ get; set;}
		public virtual string refno{ get; set;}
		public virtual string agent{ get; set;}
		/// <summary>
		/// keytableId's name matches no key in these classes, and it sits beside the string
		/// keytable.
		/// </summary>
		public virtual string keytable{ get; set;}
		public virtual int keytableId{ get; set;}
		/// <summary>
		/// outlocationId and inlocationId have the int type of stocklocation's key but not its
		/// name. adj2 does the same with outbinId and inbinId against stockbin.
		/// </summary>
		public virtual int outlocationId{ get; set;}
		public virtual int inlocationId{ get; set;}
		/// <summary>
		/// adjstatus is a plain int with no matching status class, so its allowed values aren't
		/// defined here.
		/// </summary>
		public virtual int adjstatus{ get; set;}
		public virtual string remark1{ get; set;}
		public virtual string remark2{ get; set;}
		public virtual string remark3{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("adj2")]   
	public partial class adj2   
	{
		[Key]
		public virtual int adj2Id{ get; set;}
		/// <summary>
		/// adjId ties adj2 rows to adj1. adj2 spells its flag isstock, where so2 and po2 use
		/// isStock.
		/// </summary>
		public virtual int adjId{ get; set;}
		public virtual int seq{ get; set;}
		public virtual int barcodeId{ get; set;}
		public virtual int isstock{ get; set;}
		public virtual int outbinId{ get; set;}
		public virtual int inbinId{ get; set;}
		public virtual int qty{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("items")]   
	public partial class items   
	{
		/// <summary>
		/// The key is barcodeId, a name not derived from the class, and [Key] is what marks it. The
		/// barcode string is a separate non-key column.
		/// </summary>
		[Key]
		public virtual int barcodeId{ get; set;}
		public virtual string barcode{ get; set;}
		public virtual string itemno{ get; set;}
		public virtual string itemd{ get; set;}
		public virtual string itemd1{ get; set;}
		public virtual int catId{ get; set;}
		public virtual int itemtypeId{ get; set;}
		public virtual decimal costp{ get; set;}
		/// <summary>
		/// sellp1 through sellp5 are five fixed decimal columns, so adding a sixth price needs a
		/// new property and column, not a new row.
		/// </summary>
		public virtual decimal sellp1{ get; set;}
		public virtual decimal sellp2{ get; set;}
		public virtual decimal sellp3{ get; set;}
		public virtual decimal sellp4{ get; set;}
		public virtual decimal sellp5{ get; set;}
		public virtual string unit{ get; set;}
		/// <summary>
		/// isstock and isstopsale are int flags and read 0 when unset.
		/// </summary>
		public virtual int isstock{ get; set;}
		public virtual int isstopsale{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("pay1")]   
	public partial class pay1   
	{
		/// <summary>
		/// pay2 rows point at a pay1 row through payId, and both classes carry datatype and keyId.
		/// payamt and adjamt are decimals that read 0 when unset.
		/// </summary>
		[Key]
		public virtual int payId{ get; set;}
		public virtual DateTime? paydate{ get; set;}
		public virtual string datatype{ get; set;}
		public virtual int cmpId{ get; set;}
		public virtual DateTime? invoicedate{ get; set;}
		public virtual string invoiceno{ get; set;}
		public virtual int keyId{ get; set;}
		public virtual decimal payamt{ get; set;}
		public virtual decimal adjamt{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("pay2")]   
	public partial class pay2   
	{
		[Key]
		public virtual int pay2Id{ get; set;}
		public virtual int payId{ get; set;}
		public virtual string datatype{ get; set;}
		public virtual int seq{ get; set;}
		public virtual DateTime? invdate{ get; set;}
		public virtual int keyId{ get; set;}
		public virtual decimal ntype{ get; set;}
		public virtual decimal amt{ get; set;}
		public virtual decimal paid{ get; set;}
		public virtual decimal payment{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("vPay")]   
	public partial class vPay   
	{
		/// <summary>
		/// vPay puts pay1's columns, the decimals from cashpay through overpay, and pay2's columns
		/// (pay2Id, seq, invdate, keyId, amt, paid, payment) in one row, and marks payId as its
		/// key.
		/// </summary>
		[Key]
		public virtual int payId{ get; set;}
		public virtual DateTime? paydate{ get; set;}
		public virtual string datatype{ get; set;}
		public virtual int cmpId{ get; set;}
		public virtual DateTime? invoicedate{ get; set;}
		public virtual string invoiceno{ get; set;}
		public virtual string remark{ get; set;}
		public virtual decimal cashpay{ get; set;}
		public virtual decimal checkpay{ get; set;}
		public virtual decimal less{ get; set;}
		public virtual decimal offset{ get; set;}
		public virtual decimal evat{ get; set;}
		public virtual decimal checkpaynum{ get; set;}
		public virtual decimal totalpay{ get; set;}
		public virtual decimal actualpay{ get; set;}
		public virtual decimal overpay{ get; set;}
		public virtual int pay2Id{ get; set;}
		public virtual int seq{ get; set;}
		public virtual DateTime? invdate{ get; set;}
		public virtual int keyId{ get; set;}
		public virtual string ntype{ get; set;}
		public virtual decimal amt{ get; set;}
		public virtual decimal paid{ get; set;}
		public virtual decimal payment{ get; set;}
		}
	[Table("stock")]   
	public partial class stock   
	{
		/// <summary>
		/// stock keys on its own Id, and barcodeId and binId are plain ints, so nothing declared
		/// here makes the pair unique. stockqty is a signed int.
		/// </summary>
		[Key]
		public virtual int Id{ get; set;}
		public virtual int barcodeId{ get; set;}
		public virtual int binId{ get; set;}
		public virtual int stockqty{ get; set;}
		public virtual string remark{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("stockstation")]   
	public partial class stockstation   
	{
		[Key]
		public virtual int stationId{ get; set;}
		public virtual string stationcode{ get; set;}
		public virtual string stationd{ get; set;}
		/// <summary>
		/// isstopuse is an int flag, while terms.isUse and yntype.isuse are bools.
		/// </summary>
		public virtual int isstopuse{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("stocklocation")]   
	public partial class stocklocation   
	{
		/// <summary>
		/// The stock classes chain by matching key names: stockbin.locationId to stocklocation,
		/// stocklocation.stationId to stockstation, and stock.binId to stockbin.
		/// </summary>
		[Key]
		public virtual int locationId{ get; set;}
		public virtual string locationcode{ get; set;}
		public virtual string locationd{ get; set;}
		public virtual int stationId{ get; set;}
		public virtual int isstopuse{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("stockbin")]   
	public partial class stockbin   
	{
		[Key]
		public virtual int binId{ get; set;}
		public virtual int locationId{ get; set;}
		public virtual string bincode{ get; set;}
		public virtual string bind{ get; set;}
		public virtual int isstopuse{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("paytype")]   
	public partial class paytype   
	{
		[Key]
		public virtual int paytypeId{ get; set;}
		public virtual string paytypecode{ get; set;}
		public virtual string paytyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("taxtype")]   
	public partial class taxtype   
	{
		[Key]
		public virtual int taxtypeId{ get; set;}
		public virtual string taxtypecode{ get; set;}
		public virtual string taxtyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("itemtype")]   
	public partial class itemtype   
	{
		[Key]
		public virtual int itemtypeId{ get; set;}
		public virtual string itemtypecode{ get; set;}
		public virtual string itemtyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("adjtype")]   
	public partial class adjtype   
	{
		[Key]
		public virtual int adjtypeId{ get; set;}
		public virtual string adjtypecode{ get; set;}
		public virtual string adjtyped{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("languagestring")]   
	public partial class languagestring   
	{
		/// <summary>
		/// formName, resourceType and resourceName are plain strings, so nothing declared here
		/// prevents two rows with the same three values.
		/// </summary>
		[Key]
		public virtual int Id{ get; set;}
		public virtual string formName{ get; set;}
		public virtual string resourceType{ get; set;}
		public virtual string resourceName{ get; set;}
		public virtual string L1{ get; set;}
		public virtual string L2{ get; set;}
		public virtual string L3{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
		}
	[Table("updatelog")]   
	public partial class updatelog   
	{
		/// <summary>
		/// updatelog has createdby and created but no update columns. ver is a string, so ordering
		/// versions compares them as text.
		/// </summary>
		[Key]
		public virtual int Id{ get; set;}
		public virtual string fmname{ get; set;}
		public virtual string logtype{ get; set;}
		public virtual string refno{ get; set;}
		public virtual string computer{ get; set;}
		public virtual string remark{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual string ver{ get; set;}
		}
	[Table("yntype")]   
	public partial class yntype   
	{
		/// <summary>
		/// yntype follows the shape of the other type classes and adds isuse as a bool, like
		/// terms.isUse.
		/// </summary>
		[Key]
		public virtual int yntypeId{ get; set;}
		public virtual string yntypecode{ get; set;}
		public virtual string yntyped{ get; set;}
		public virtual bool isuse{ get; set;}
		public virtual int? createdby{ get; set;}
		public virtual DateTime? created{ get; set;}
		public virtual int? updatedby{ get; set;}
		public virtual DateTime? updated{ get; set;}
	}
#pragma warning restore
}
