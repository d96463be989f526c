/*
 * Checks that Pick and Series, called on a PveStandardRepository, reject a non-enum key and a zero
 * quantity.
 */
using System;
using Layers.Data.Core.Sqls;
using Layers.Data.Core.Sqls.Repositories;
using Xunit;

namespace Layers.Data.Core.Tests
{
    public class SqlExtensionsTests
    {
        /// <summary>
        /// Gives Series an enum member carrying a PKey attribute, so the zero quantity is the only
        /// bad argument in that call.
        /// </summary>
        enum TestKey
        {
            [PKey("Ts", PKeyMode.Date, 6)]
            Orders
        }

        /// <summary>
        /// 42 is an int, not an enum member, so Pick must throw NotSupportedException.
        /// </summary>
        [Fact]
        public void Pick_refuses_a_type_that_is_no_enum()
        {
            Assert.Throws<NotSupportedException>(() => new PveStandardRepository().Pick(42));
        }

        [Fact]
        public void Series_refuses_a_quantity_of_zero()
        {
            var exception = Assert.Throws<ArgumentException>(() => new PveStandardRepository().Series(TestKey.Orders, 0));
            Assert.Equal("quantity", exception.ParamName);
        }
    }
}
