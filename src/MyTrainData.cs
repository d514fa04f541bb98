/*
 * Pairs the DefaultTrain and UserTrain lists; both are kept by reference, so neither list is
 * copied.
 */
using System.Collections.Generic;

namespace KD_Railway_VS01
{
    public struct MyTrainData
    {
        public List<MyTrain> DefaultTrain;
        public List<MyTrain> UserTrain;

        public MyTrainData(List<MyTrain> _defaultTrain, 
                            List<MyTrain> _userTrain)
        {
            this.DefaultTrain = _defaultTrain;
            this.UserTrain = _userTrain;
        }
    }
}
