// Stands in for the maker's framework library, which no registry serves.
using System;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALREVAN.Framework.DB.EntityConverters
{
    public static class EntityConverter
    {
        public static readonly ValueConverter<DateTime, DateTime> DateTimeConversionToUtcKind =
            new ValueConverter<DateTime, DateTime>(v => v.ToUniversalTime(), v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
    }
}
