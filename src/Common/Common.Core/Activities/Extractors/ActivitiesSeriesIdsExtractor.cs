/*
 * Returns each distinct series id found among activities that implement IActivitySeries, and
 * throws on a null batch.
 */
using Common.Datas.CollectionFactories.Activities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Core.Activities.Extractors
{
    public class ActivitiesSeriesIdsExtractor : IActivitiesEntityIdsExtractor
    {
        public IEnumerable<string> GetEnityIds(IEnumerable<ActivityData> data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // Non-series activities and null elements are filtered before the cast, so Cast never
            // meets an incompatible item.
            return data.Where(a => a is IActivitySeries).Cast<IActivitySeries>().Select(item => item.SeriesId).Distinct().ToList();
        }
    }
}
