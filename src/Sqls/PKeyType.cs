/*
 * Obsolete sample enum whose one member carries a PKey attribute using Date mode.
 */
using System;

namespace Layers.Data.Core.Sqls
{
    /// <summary>
    /// 主键类型
    /// </summary>
    [Obsolete("这是示例，把类似这样的东西放在逻辑层")]
    enum PKeyType
    {
        [PKey("Ad", PKeyMode.Date, 10)]
        Admins = 10000
    }
}
