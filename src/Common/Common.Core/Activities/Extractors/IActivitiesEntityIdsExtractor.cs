/*
 * Contract for pulling one kind of entity id out of an activity list.
 */
using Common.Datas.CollectionFactories.Activities;
using System.Collections.Generic;

namespace Common.Core.Activities.Extractors
{
    public interface IActivitiesEntityIdsExtractor
    {
        IEnumerable<string> GetEnityIds(IEnumerable<ActivityData> data);
    }
}
