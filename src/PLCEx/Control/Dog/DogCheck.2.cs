using SuperDog;
using System.Threading.Tasks;

namespace PLCEx.Control.Dog
{
    public partial class DogCheck
    {
        /// <summary>
        /// EN_DoWork's handler, once a minute: the dongle check runs on a worker task, so the timer
        /// thread is not held. A refused check, or a licence with no day left, stores 0 days or the
        /// days read and shows the licence message. While the last check or its message is still
        /// open, the tick is skipped.
        /// </summary>
        internal static void EN_Run(string Name, int Interval)
        {
            if (Task1 != null && !Task1.IsCompleted)
            {
                return;
            }
            Task1 = Task.Run(() =>
            {
                int day = 0;
                string id = DogID;
                DogStatus stat = CheckKey();
                if (stat == DogStatus.StatusOk)
                {
                    stat = GetDogInfo(ref day, ref id);
                }
                SurplusDay = stat == DogStatus.StatusOk ? day : 0;
                DogID = id;
                if (SurplusDay <= 0)
                {
                    Show();
                }
            });
        }
    }
}
