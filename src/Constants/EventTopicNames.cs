/*
 * Inherits the shared event topic names and adds none of its own.
 */
using MamClient2.Infrastructure.Interface.Constants;

namespace MamClient2.BackupPart.Constants
{
    public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
