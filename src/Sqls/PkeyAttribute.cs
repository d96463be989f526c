/*
 * Hands out numbered keys from a counter table in SQL Server. An enum member carries a
 * PKeyAttribute giving a prefix, a mode and a padding width, and GetPKeyAttribute reads it for the
 * value passed in. Sort runs one locked batch that creates or advances the counter row for that
 * prefix and returns the new last value. Pick and Series turn that value into one string or a
 * block of strings. Counters live in the Primarykeys table keyed by Name, so enum members that
 * share a Name share one sequence.
 */
using System;
using System.Linq;
using System.Reflection;
using Layers.Data.Core.Contexts;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System.Data;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data.Common;

namespace Layers.Data.Core.Sqls
{
    /// <summary>
    /// Placed on enum members, which are fields, to give each kind of key its prefix, whether a
    /// date part goes between prefix and number, and the digit count the number is padded to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class PKeyAttribute : Attribute
    {
        public string Name { get; private set; }
        public PKeyMode Type { get; private set; }
        public int Length { get; private set; }

        public PKeyAttribute(string name, PKeyMode pType = PKeyMode.Normal, int length = 10)
        {
            Name = name;
            Type = pType;
            Length = length;
        }
        /// <summary>
        /// Lets a caller give a width without a mode: [PKey("OR", 8)] means Normal mode padded to
        /// eight digits.
        /// </summary>
        public PKeyAttribute(string name, int length = 10) : this(name, PKeyMode.Normal, length)
        {
        }

    }

    public static class SqlExtensions
    {
        /// <summary>
        /// value+quantity
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="repository"></param>
        /// <param name="pkeyType"></param>
        /// <param name="quantity"></param>
        /// <param name="isSelfTrans"></param>
        /// <returns></returns>
        static (PKeyAttribute, int) Sort<T>(this IRepository repository, T pkeyType, int quantity = 1, bool isSelfTrans = false) where T : struct, IComparable, IFormattable, IConvertible
        {
            // Throws for a non-enum T. The chosen member must carry PKeyAttribute, since its Name,
            // Type and Length feed every parameter below.
            PKeyAttribute pKeyModel = GetPKeyAttribute(pkeyType);
            var _repository = repository as SqlRepository;
            // With no row for Name, the batch inserts one starting at quantity. Otherwise it adds
            // quantity, except in Date mode ({0} becomes the PKeyMode.Date number) when the stored
            // day differs from today, where it restarts at quantity. Type and Length are rewritten
            // from the attribute on each call. Example: stored 41 plus quantity 3 returns 44.
            string sql = String.Format(@"
begin tran;
declare @value int;
declare @oldDay int;
select @value = [Value],@oldDay = [DAY] from [Primarykeys] with (updlock, holdlock) where name = @Name;

if @value is null 
begin
    set @value = @quantity;
    insert into [Primarykeys]
        ([Name],[Type],[Length],[Value],[day])
	values
        (@Name, @Type, @Length, @value, @Today);
end
else
begin

	declare @day int  = @Today;
	if @Type = {0} and @day !=@oldDay
	begin
		set @value = @quantity;
	end
	else
	begin
		set @value = @value+@quantity;
	end

	UPDATE [Primarykeys] SET 
        [Value]=@value , 
        [Type]=@Type,
        [Length] =@Length,
        [Day]=@day
    where Name =@Name;
end
commit tran;
select @value;", (int)PKeyMode.Date);
            DbConnection dbConnection = _repository.DbContext.Database.GetDbConnection();
            DbCommand cmd = dbConnection.CreateCommand();
            cmd.Parameters.Add(new SqlParameter("@Name", pKeyModel.Name));
            cmd.Parameters.Add(new SqlParameter("@Type", (int)pKeyModel.Type));
            cmd.Parameters.Add(new SqlParameter("@Length", pKeyModel.Length));
            cmd.Parameters.Add(new SqlParameter("@quantity", quantity));
            // Only the day of the month, 1 to 31, from this process's clock, so the reset compares
            // day numbers: a stored 4 and today's 5 restart the count.
            cmd.Parameters.Add(new SqlParameter("@Today", DateTime.Now.Day));
            cmd.CommandText = sql;
            // Opened here when closed; this method does not close it again.
            if (dbConnection.State != ConnectionState.Open) dbConnection.Open();
            int Val;
            // The batch reads the row under an update lock held to its end, so two callers cannot
            // read the same value before either writes it. With isSelfTrans it runs in its own
            // serializable transaction; otherwise it joins a transaction already open on the context.
            if (isSelfTrans)
            {
                using (var transaction = _repository.DbContext.Database.BeginTransaction(IsolationLevel.Serializable))
                {
                    cmd.Transaction = transaction.GetDbTransaction();
                    Val = (int)cmd.ExecuteScalar();
                    transaction.Commit();
                }
                return (pKeyModel, Val);
            }

            // With no context transaction open, the command runs on its own and relies on the
            // batch's begin tran and commit tran.
            if (_repository.DbContext.Database.CurrentTransaction != null)
                cmd.Transaction = _repository.DbContext.Database.CurrentTransaction.GetDbTransaction();

            Val = (int)cmd.ExecuteScalar();

            return (pKeyModel, Val);
        }

        /// <summary>
        /// 取单前号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="repository"></param>
        /// <param name="pkeyType"></param>
        /// <returns></returns>
        public static string Pick<T>(this IRepository repository, T pkeyType, bool isSelfTrans) where T : struct, IComparable, IFormattable, IConvertible
        {
            return Pick(repository, pkeyType, "yyMMdd", isSelfTrans);
        }

        public static PkeySeries Series<T>(this IRepository repository, T pkeyType, bool isSelfTrans, int quantity = 1) where T : struct, IComparable, IFormattable, IConvertible
        {
            // Same as the main Series with the yyMMdd date part; quantity comes after isSelfTrans
            // in this overload.
            return Series(repository, pkeyType, quantity, "yyMMdd", isSelfTrans);
        }
        public static string Pick<T>(this IRepository repository, T pkeyType, string dateFormat = "yyMMdd", bool isSelfTrans = false) where T : struct, IComparable, IFormattable, IConvertible
        {
            // Reserves one value. With Name OR, Length 4 and value 7, Normal mode gives OR0007,
            // and Date mode puts today's date text between OR and 0007.
            var d = Sort(repository, pkeyType, 1, isSelfTrans);
            PKeyAttribute pKeyModel = d.Item1;
            int _length = pKeyModel.Length;
            int val = d.Item2;
            string _name = pKeyModel.Name;
            // The date part and the day reset both use the local clock of this process. PadLeft
            // only pads and never truncates, so a value longer than Length is written in full.
            if (pKeyModel.Type == PKeyMode.Date) return _name + DateTime.Now.ToString(dateFormat) + val.ToString().PadLeft(_length, '0');

            return _name + val.ToString().PadLeft(_length, '0');
        }

        public static PkeySeries Series<T>(this IRepository repository, T pkeyType, int quantity = 1, string dateFormat = "yyMMdd", bool isSelfTrans = false) where T : struct, IComparable, IFormattable, IConvertible
        {
            // A zero count would reserve nothing and a negative one would move the counter back,
            // so both are refused before the database is touched.
            if (quantity <= 0) throw new ArgumentException("必须:quantity＞0", "quantity");
            var d = Sort(repository, pkeyType, quantity, isSelfTrans);
            PKeyAttribute pKeyModel = d.Item1;
            int _length = pKeyModel.Length;
            // Sort returns the last value of the reserved block, so this is the one before the
            // first. A result of 44 with quantity 3 yields 42, 43 and 44. After a Date reset the
            // result equals quantity, so the block starts at 1.
            int val = d.Item2 - quantity;
            string _name = pKeyModel.Name;

            string[] datas = new string[quantity];
            for (int i = 0; i < quantity; i++)
            {
                if (pKeyModel.Type == PKeyMode.Date)
                    datas[i] = _name + DateTime.Now.ToString(dateFormat) + (val + i + 1).ToString().PadLeft(_length, '0');

                else datas[i] = _name + (val + i + 1).ToString().PadLeft(_length, '0');
            }
            return new PkeySeries(datas);
        }

        static PKeyAttribute GetPKeyAttribute<T>(T pkeyType) where T : struct, IComparable, IFormattable, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new NotSupportedException("Only support enumerated types!");
            }
            // The value must be a declared member, as its name is what GetMember looks up to find
            // the field holding the attribute.
            var name = Enum.GetName(pkeyType.GetType(), pkeyType);

            var _member = pkeyType.GetType().GetMember(name);
            if (_member == null || _member.Length == 0)
            {
                throw new NotSupportedException("没有找到响应的调用成员");
            }
            if (_member.Length > 1)
            {
                throw new NotSupportedException("不支持多个成员调用");
            }
            // The checks above leave exactly one member. The result is null if that member has no
            // PKeyAttribute.
            return _member.Single().GetCustomAttribute<PKeyAttribute>();
        }

    }

}
