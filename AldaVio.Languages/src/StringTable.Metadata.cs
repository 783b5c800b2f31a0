/*
 * Describes the StringTable table to the EntitySpaces runtime: one string key column, KeyString,
 * plus seventy more string columns, each with its column name, property name, index, length limit
 * and nullability. When the type is first initialized, two static field initializers each create
 * the shared mapDelegates dictionary and the single StringTableMetadata instance if they are
 * absent. Each then registers a named delegate, "esDefault" or "VISTADB", and calls it once so
 * that its provider map is built. GetProviderMetadata later looks a delegate up by name and
 * returns the cached map, which names the table, the database type of every column and five stored
 * procedures.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Languages
{
    /// <summary>
    /// Holds the column list, which the constructor builds in the base _columns collection, and one
    /// cached provider map per registered name in the base _providerMetadataMaps dictionary. The
    /// constructor is protected, so code outside the class and its subclasses cannot create an
    /// instance; it reaches the shared instance through Meta(), which the registration methods fill
    /// in during type initialization.
    /// </summary>
    [Serializable]
    public class StringTableMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// The single shared instance returned by Meta(). It has no initializer, so it stays null
        /// until the first registration method runs. Whichever of RegisterDelegateesDefault or
        /// RegisterDelegateVISTADB runs first creates it, and the other finds it already set. Both
        /// delegates are bound to this one object, so both provider maps are cached on the same
        /// instance.
        /// </summary>
        private static StringTableMetadata meta;

        /// <summary>
        /// Maps a provider map name ("esDefault" or "VISTADB") to the delegate that builds or
        /// returns that map. It is static and shared by every caller. It is created lazily inside
        /// the locked registration methods, and GetProviderMetadata reads it with the indexer, so a
        /// name is only usable after its registration method has added it.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

        /// <summary>
        /// Builds the full column list once per instance. Every column goes through the same steps:
        /// create the metadata with column name, index, CLR type and EntitySpaces type, then set
        /// the property name, length limit and precision, flags where needed, and add it. The order
        /// of the Add calls matches the increasing index, from 0 for KeyString to 70 for sr, giving
        /// 71 columns.
        /// </summary>
        protected StringTableMetadata()
        {
            // Assigns the inherited _columns field, which the Columns property later returns. It
            // must be set before any Add call below, and every column of the table is added to
            // this one collection.
            _columns = new esColumnMetadataCollection();

            // A single variable reused for every column. Each region overwrites it with a new
            // esColumnMetadata before setting properties, so no settings carry over from the
            // previous column.
            esColumnMetadata c;

            #region KeyString
            // KeyString takes index 0, the first position. Its PropertyName comes from the
            // PropertyNames constant, which here equals the column name "KeyString"; for the other
            // columns the property name is the capitalized form, such as "en" becoming "En".
            c = new esColumnMetadata("KeyString", 0, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.KeyString;
            // KeyString is the only column flagged as part of the primary key, so it alone
            // identifies a row. The spLoadByPrimaryKey procedure set in the provider maps loads
            // rows by this value.
            c.IsInPrimaryKey = true;
            // Every column except CalledBy uses this same length limit. Changing it for one column
            // leaves the others unaffected, since each column sets its own value.
            c.CharacterMaxLength = 67106816;
            // Precision is 0 for every column, since all of them are strings rather than numeric
            // types.
            c.NumericPrecision = 0;
            _columns.Add(c);

            #endregion

            #region en
            // The "en" column at index 1 is, together with KeyString, one of the two columns that
            // never set IsNullable to true. Every column from CalledBy onward does set it.
            c = new esColumnMetadata("en", 1, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.En;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            _columns.Add(c);

            #endregion

            #region CalledBy
            // CalledBy sits at index 2, between "en" and "fr". Its column name and property name
            // are both "CalledBy", unlike the short lowercase columns whose property names are
            // capitalized.
            c = new esColumnMetadata("CalledBy", 2, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.CalledBy;
            // CalledBy's limit, 134213632, is exactly twice the 67106816 used by every other
            // column. It is also the only column that both provider maps type as Text rather than
            // NText.
            c.CharacterMaxLength = 134213632;
            c.NumericPrecision = 0;
            // From this column on, every column through sr at index 70 sets IsNullable to true,
            // which is 69 columns in all.
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region fr
            // The first of the short-coded columns that all share one pattern: the same length,
            // zero precision and nullable. A column added to this run needs the next free index, a
            // matching AddTypeMap entry in both provider maps and constants in ColumnNames and
            // PropertyNames.
            c = new esColumnMetadata("fr", 3, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Fr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sp
            // Column "sp" at index 4 keeps the same position in the AddTypeMap lists of both
            // provider maps, right after "fr".
            c = new esColumnMetadata("sp", 4, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sp;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region de
            c = new esColumnMetadata("de", 5, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.De;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region cs
            c = new esColumnMetadata("cs", 6, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Cs;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ar
            c = new esColumnMetadata("ar", 7, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ar;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region bg
            c = new esColumnMetadata("bg", 8, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Bg;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ca
            c = new esColumnMetadata("ca", 9, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ca;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region zh
            c = new esColumnMetadata("zh", 10, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Zh;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region da
            c = new esColumnMetadata("da", 11, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Da;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region el
            c = new esColumnMetadata("el", 12, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.El;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region es
            c = new esColumnMetadata("es", 13, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Es;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region fi
            c = new esColumnMetadata("fi", 14, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Fi;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region he
            c = new esColumnMetadata("he", 15, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.He;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region hu
            c = new esColumnMetadata("hu", 16, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Hu;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region is
            c = new esColumnMetadata("is", 17, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Is;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region it
            c = new esColumnMetadata("it", 18, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.It;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ja
            c = new esColumnMetadata("ja", 19, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ja;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ko
            c = new esColumnMetadata("ko", 20, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ko;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region nl
            c = new esColumnMetadata("nl", 21, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Nl;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region no
            c = new esColumnMetadata("no", 22, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.No;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region pl
            c = new esColumnMetadata("pl", 23, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Pl;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region pt
            c = new esColumnMetadata("pt", 24, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Pt;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ro
            c = new esColumnMetadata("ro", 25, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ro;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ru
            c = new esColumnMetadata("ru", 26, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ru;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region hr
            c = new esColumnMetadata("hr", 27, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Hr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sk
            c = new esColumnMetadata("sk", 28, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sk;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sq
            c = new esColumnMetadata("sq", 29, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sq;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sv
            c = new esColumnMetadata("sv", 30, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sv;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region th
            c = new esColumnMetadata("th", 31, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Th;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region tr
            c = new esColumnMetadata("tr", 32, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Tr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ur
            c = new esColumnMetadata("ur", 33, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ur;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region id
            // The "id" column is an ordinary nullable string column at index 34, not a key.
            // KeyString alone carries IsInPrimaryKey.
            c = new esColumnMetadata("id", 34, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Id;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region uk
            c = new esColumnMetadata("uk", 35, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Uk;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region be
            c = new esColumnMetadata("be", 36, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Be;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sl
            c = new esColumnMetadata("sl", 37, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sl;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region et
            c = new esColumnMetadata("et", 38, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Et;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region lv
            c = new esColumnMetadata("lv", 39, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Lv;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region lt
            c = new esColumnMetadata("lt", 40, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Lt;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region fa
            c = new esColumnMetadata("fa", 41, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Fa;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region vi
            c = new esColumnMetadata("vi", 42, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Vi;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region hy
            c = new esColumnMetadata("hy", 43, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Hy;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region az
            c = new esColumnMetadata("az", 44, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Az;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region eu
            c = new esColumnMetadata("eu", 45, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Eu;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region mk
            c = new esColumnMetadata("mk", 46, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Mk;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region af
            c = new esColumnMetadata("af", 47, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Af;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ka
            c = new esColumnMetadata("ka", 48, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ka;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region fo
            c = new esColumnMetadata("fo", 49, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Fo;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region hi
            c = new esColumnMetadata("hi", 50, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Hi;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ms
            c = new esColumnMetadata("ms", 51, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ms;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region kk
            c = new esColumnMetadata("kk", 52, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Kk;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ky
            c = new esColumnMetadata("ky", 53, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ky;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sw
            c = new esColumnMetadata("sw", 54, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sw;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region uz
            c = new esColumnMetadata("uz", 55, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Uz;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region tt
            c = new esColumnMetadata("tt", 56, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Tt;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region pa
            c = new esColumnMetadata("pa", 57, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Pa;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region gu
            c = new esColumnMetadata("gu", 58, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Gu;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region ta
            c = new esColumnMetadata("ta", 59, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Ta;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region te
            c = new esColumnMetadata("te", 60, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Te;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region kn
            c = new esColumnMetadata("kn", 61, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Kn;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region mr
            c = new esColumnMetadata("mr", 62, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Mr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sa
            c = new esColumnMetadata("sa", 63, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sa;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region mn
            c = new esColumnMetadata("mn", 64, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Mn;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region gl
            c = new esColumnMetadata("gl", 65, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Gl;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region kok
            // "kok" is one of two three-letter column names, the other being "syr". Its property
            // name capitalizes only the first letter, giving "Kok".
            c = new esColumnMetadata("kok", 66, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Kok;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region syr
            c = new esColumnMetadata("syr", 67, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Syr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region dv
            c = new esColumnMetadata("dv", 68, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Dv;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region iv
            c = new esColumnMetadata("iv", 69, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Iv;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

            #region sr
            // sr is the last column, at index 70, which brings the count to 71: KeyString, "en",
            // CalledBy and 68 short-coded nullable columns.
            c = new esColumnMetadata("sr", 70, typeof(System.String), esSystemType.String);
            c.PropertyName = PropertyNames.Sr;
            c.CharacterMaxLength = 67106816;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);

            #endregion

        }

        /// <summary>
        /// Returns the shared instance. Reading the static field triggers the type's static
        /// initializers, which create the instance and register both maps, so callers receive a
        /// populated object.
        /// </summary>
        public static StringTableMetadata Meta()
        {
            return meta;
        }

        /// <summary>
        /// Exposes the inherited _dataID value unchanged. Nothing shown here assigns it.
        /// </summary>
        public Guid DataID
        {
            get { return base._dataID; }
        }

        /// <summary>
        /// Always false: this class never reports multi-provider mode, even though it registers two
        /// named maps.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the collection filled by the constructor, ordered by index from 0 to 70.
        /// </summary>
        public esColumnMetadataCollection Columns
        {
            get { return base._columns; }
        }

        /// <summary>
        /// Resolves a map name to its provider metadata. For example,
        /// GetProviderMetadata("VISTADB") finds the VISTADB delegate and calls VISTADB("VISTADB").
        /// The registration step already built and cached that map, so the ContainsKey check
        /// succeeds and the cached object comes back without being rebuilt.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // mapName must be a registered key, "esDefault" or "VISTADB". The Dictionary indexer
            // throws KeyNotFoundException for any other name, including names that differ only in
            // case, since the dictionary uses default string comparison.
            esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

            // The delegate receives the same name it was registered under, so the builder's cache
            // lookup and its literal storage key refer to the same entry.
            if (mapMethod != null)
                return mapMethod(mapName);
            else
                return null;
        }

        #region MAP esDefault ( esDefault -> StringTable )

        /// <summary>
        /// Registers the "esDefault" map. The static field _esDefault runs it once during type
        /// initialization, and its return value exists only so that it can serve as a field
        /// initializer. It creates the shared dictionary and instance if needed, adds the delegate
        /// and then calls it, so the map is cached before any caller asks for it.
        /// </summary>
        private static int RegisterDelegateesDefault()
        {
            // Serializes the null checks and the Add across both registration methods, so two
            // threads cannot each create a separate dictionary or instance and overwrite each
            // other's result.
            lock (typeof(StringTableMetadata))
            {
                if (StringTableMetadata.mapDelegates == null)
                {
                    StringTableMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                // The first registration to run creates the instance. Its constructor builds all
                // 71 columns at that moment.
                if (StringTableMetadata.meta == null)
                {
                    StringTableMetadata.meta = new StringTableMetadata();
                }

                // The delegate is bound to the shared instance stored in meta. The method is
                // static and has no this, so the bound instance is what owns the cached map.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present.
                // Running this method a second time in the same process would therefore fail, and
                // the static initializer calls it only once.
                mapDelegates.Add("esDefault", mapMethod);
                // Builds the map right away. Later GetProviderMetadata calls then find it in
                // _providerMetadataMaps and return it without rebuilding.
                mapMethod("esDefault");
            }
            // Any value would do here; the field _esDefault only needs an int to hold.
            return 0;
        }

        /// <summary>
        /// Builds the default provider map on first call and caches it. On later calls it skips the
        /// block and returns the cached object. Column type maps, table names and stored procedure
        /// names are all set on one esProviderSpecificMetadata before it is stored.
        /// </summary>
        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // The check uses mapName, and the store below uses the literal "esDefault". The shown
            // callers always pass "esDefault", so the two keys agree.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                // This local variable named meta hides the static field of the same name inside
                // the block. Every meta. below refers to the new esProviderSpecificMetadata, not
                // to the shared StringTableMetadata instance.
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Persistent Properties 
                meta.AddTypeMap("KeyString", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("en", new esTypeMap("NText", "System.String"));
                // CalledBy is the only entry mapped to Text. All 70 other columns, KeyString
                // included, map to NText, and every entry maps to System.String.
                meta.AddTypeMap("CalledBy", new esTypeMap("Text", "System.String"));
                meta.AddTypeMap("fr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sp", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("de", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("cs", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ar", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("bg", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ca", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("zh", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("da", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("el", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("es", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("he", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("is", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("it", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ja", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ko", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("nl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("no", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ro", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ru", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sq", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("th", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("tr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ur", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("id", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("uk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("be", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("et", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("lv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("lt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("vi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hy", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("az", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("eu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("af", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ka", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fo", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ms", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ky", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sw", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("uz", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("tt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("gu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ta", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("te", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kn", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mn", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("gl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kok", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("syr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("dv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("iv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sr", new esTypeMap("NText", "System.String"));



                // The table is both read from and written to under the same name, "StringTable".
                meta.Source = "StringTable";
                meta.Destination = "StringTable";

                // Inserts, updates, deletes and both load operations go through these five named
                // stored procedures rather than generated SQL text. spLoadByPrimaryKey works on
                // the KeyString column.
                meta.spInsert = "proc_StringTableInsert";
                meta.spUpdate = "proc_StringTableUpdate";
                meta.spDelete = "proc_StringTableDelete";
                meta.spLoadAll = "proc_StringTableLoadAll";
                meta.spLoadByPrimaryKey = "proc_StringTableLoadByPrimaryKey";

                // Stored under the literal key that the ContainsKey check and the return both rely
                // on.
                this._providerMetadataMaps["esDefault"] = meta;
            }

            // Returns the cached map whether it was just built or already present.
            return this._providerMetadataMaps["esDefault"];
        }

        #endregion

        #region MAP VISTADB ( VISTADB -> StringTable )

        /// <summary>
        /// Registers the "VISTADB" map in the same way as RegisterDelegateesDefault. It runs
        /// second, through the _VISTADB initializer, so it finds the dictionary and instance
        /// already created and only adds its own delegate and builds its own map.
        /// </summary>
        private static int RegisterDelegateVISTADB()
        {
            lock (typeof(StringTableMetadata))
            {
                if (StringTableMetadata.mapDelegates == null)
                {
                    StringTableMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (StringTableMetadata.meta == null)
                {
                    StringTableMetadata.meta = new StringTableMetadata();
                }

                // Bound to the same shared instance as the esDefault delegate, so both maps are
                // stored in that one object's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
                mapDelegates.Add("VISTADB", mapMethod);
                mapMethod("VISTADB");
            }
            return 0;
        }

        /// <summary>
        /// Builds the VISTADB provider map. Its type maps, table names and stored procedure names
        /// are entry for entry the same as esDefault's, so a change to one map needs the same
        /// change in the other to keep them matching.
        /// </summary>
        private esProviderSpecificMetadata VISTADB(string mapName)
        {
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Persistent Properties 
                meta.AddTypeMap("KeyString", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("en", new esTypeMap("NText", "System.String"));
                // As in the default map, CalledBy is the only Text entry; the others are NText.
                meta.AddTypeMap("CalledBy", new esTypeMap("Text", "System.String"));
                meta.AddTypeMap("fr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sp", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("de", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("cs", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ar", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("bg", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ca", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("zh", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("da", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("el", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("es", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("he", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("is", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("it", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ja", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ko", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("nl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("no", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ro", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ru", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sq", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("th", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("tr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ur", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("id", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("uk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("be", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("et", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("lv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("lt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("vi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hy", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("az", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("eu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("af", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ka", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("fo", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("hi", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ms", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kk", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ky", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sw", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("uz", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("tt", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("pa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("gu", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("ta", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("te", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kn", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sa", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("mn", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("gl", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("kok", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("syr", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("dv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("iv", new esTypeMap("NText", "System.String"));
                meta.AddTypeMap("sr", new esTypeMap("NText", "System.String"));



                // Same table name for reading and writing as in the default map.
                meta.Source = "StringTable";
                meta.Destination = "StringTable";

                meta.spInsert = "proc_StringTableInsert";
                meta.spUpdate = "proc_StringTableUpdate";
                meta.spDelete = "proc_StringTableDelete";
                meta.spLoadAll = "proc_StringTableLoadAll";
                meta.spLoadByPrimaryKey = "proc_StringTableLoadByPrimaryKey";

                // Cached under "VISTADB", the key that GetProviderMetadata passes in for this
                // delegate.
                this._providerMetadataMaps["VISTADB"] = meta;
            }

            return this._providerMetadataMaps["VISTADB"];
        }

        #endregion

        /// <summary>
        /// These initializers run in textual order when the type is initialized, after meta and
        /// mapDelegates start out null. This line therefore performs the first registration, which
        /// creates both shared objects. The int values are never read in the shown code.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();
        /// <summary>
        /// Runs second. Because it also checks for null before creating anything, swapping the two
        /// lines would still leave exactly one dictionary and one instance.
        /// </summary>
        static private int _VISTADB = RegisterDelegateVISTADB();

        /// <summary>
        /// Constants holding the exact column names passed to the esColumnMetadata constructors and
        /// AddTypeMap calls. There are 71 of them, one per column. Renaming a column means changing
        /// the string here, in the constructor and in both provider maps.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// KeyString and CalledBy are the two names that are the same in ColumnNames and
            /// PropertyNames.
            /// </summary>
            public const string KeyString = "KeyString";
            public const string En = "en";
            public const string CalledBy = "CalledBy";
            public const string Fr = "fr";
            public const string Sp = "sp";
            public const string De = "de";
            public const string Cs = "cs";
            public const string Ar = "ar";
            public const string Bg = "bg";
            public const string Ca = "ca";
            public const string Zh = "zh";
            public const string Da = "da";
            public const string El = "el";
            public const string Es = "es";
            public const string Fi = "fi";
            public const string He = "he";
            public const string Hu = "hu";
            public const string Is = "is";
            public const string It = "it";
            public const string Ja = "ja";
            public const string Ko = "ko";
            public const string Nl = "nl";
            public const string No = "no";
            public const string Pl = "pl";
            public const string Pt = "pt";
            public const string Ro = "ro";
            public const string Ru = "ru";
            public const string Hr = "hr";
            public const string Sk = "sk";
            public const string Sq = "sq";
            public const string Sv = "sv";
            public const string Th = "th";
            public const string Tr = "tr";
            public const string Ur = "ur";
            /// <summary>
            /// Holds the column name "id", an ordinary nullable column and not the table's key.
            /// </summary>
            public const string Id = "id";
            public const string Uk = "uk";
            public const string Be = "be";
            public const string Sl = "sl";
            public const string Et = "et";
            public const string Lv = "lv";
            public const string Lt = "lt";
            public const string Fa = "fa";
            public const string Vi = "vi";
            public const string Hy = "hy";
            public const string Az = "az";
            public const string Eu = "eu";
            public const string Mk = "mk";
            public const string Af = "af";
            public const string Ka = "ka";
            public const string Fo = "fo";
            public const string Hi = "hi";
            public const string Ms = "ms";
            public const string Kk = "kk";
            public const string Ky = "ky";
            public const string Sw = "sw";
            public const string Uz = "uz";
            public const string Tt = "tt";
            public const string Pa = "pa";
            public const string Gu = "gu";
            public const string Ta = "ta";
            public const string Te = "te";
            public const string Kn = "kn";
            public const string Mr = "mr";
            public const string Sa = "sa";
            public const string Mn = "mn";
            public const string Gl = "gl";
            public const string Kok = "kok";
            public const string Syr = "syr";
            public const string Dv = "dv";
            public const string Iv = "iv";
            public const string Sr = "sr";
        }

        /// <summary>
        /// Constants used as PropertyName for each column in the constructor. Each is the column
        /// name with its first letter capitalized, as "fr" becomes "Fr". KeyString and CalledBy are
        /// the same in both constant sets.
        /// </summary>
        public class PropertyNames
        {
            /// <summary>
            /// Used as the PropertyName of column 0, the primary key column.
            /// </summary>
            public const string KeyString = "KeyString";
            public const string En = "En";
            public const string CalledBy = "CalledBy";
            public const string Fr = "Fr";
            public const string Sp = "Sp";
            public const string De = "De";
            public const string Cs = "Cs";
            public const string Ar = "Ar";
            public const string Bg = "Bg";
            public const string Ca = "Ca";
            public const string Zh = "Zh";
            public const string Da = "Da";
            public const string El = "El";
            public const string Es = "Es";
            public const string Fi = "Fi";
            public const string He = "He";
            public const string Hu = "Hu";
            public const string Is = "Is";
            public const string It = "It";
            public const string Ja = "Ja";
            public const string Ko = "Ko";
            public const string Nl = "Nl";
            public const string No = "No";
            public const string Pl = "Pl";
            public const string Pt = "Pt";
            public const string Ro = "Ro";
            public const string Ru = "Ru";
            public const string Hr = "Hr";
            public const string Sk = "Sk";
            public const string Sq = "Sq";
            public const string Sv = "Sv";
            public const string Th = "Th";
            public const string Tr = "Tr";
            public const string Ur = "Ur";
            public const string Id = "Id";
            public const string Uk = "Uk";
            public const string Be = "Be";
            public const string Sl = "Sl";
            public const string Et = "Et";
            public const string Lv = "Lv";
            public const string Lt = "Lt";
            public const string Fa = "Fa";
            public const string Vi = "Vi";
            public const string Hy = "Hy";
            public const string Az = "Az";
            public const string Eu = "Eu";
            public const string Mk = "Mk";
            public const string Af = "Af";
            public const string Ka = "Ka";
            public const string Fo = "Fo";
            public const string Hi = "Hi";
            public const string Ms = "Ms";
            public const string Kk = "Kk";
            public const string Ky = "Ky";
            public const string Sw = "Sw";
            public const string Uz = "Uz";
            public const string Tt = "Tt";
            public const string Pa = "Pa";
            public const string Gu = "Gu";
            public const string Ta = "Ta";
            public const string Te = "Te";
            public const string Kn = "Kn";
            public const string Mr = "Mr";
            public const string Sa = "Sa";
            public const string Mn = "Mn";
            public const string Gl = "Gl";
            /// <summary>
            /// Only the first letter is capitalized, as with "Syr" below.
            /// </summary>
            public const string Kok = "Kok";
            public const string Syr = "Syr";
            public const string Dv = "Dv";
            public const string Iv = "Iv";
            public const string Sr = "Sr";
        }
    }
}
