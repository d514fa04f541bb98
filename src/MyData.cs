/*
 * Gathers a project's inputs into one value: project info, options, beam, section, envelope, the
 * two train lists, locations and velocities. The struct members are copied whenever a MyData is
 * assigned, while the four lists are references shared with whoever built them.
 */
using System.Collections.Generic;

namespace KD_Railway_VS01
{
    public struct MyData
    {
        public MyProject Info;
        public MyOption Option;
        public MyBeam Beam;
        public MySection BeamMaterial;
        public MyEnvelope Envelope;
        public List<MyTrain> DefaultTrain;
        public List<MyTrain> UserTrain;
        public List<double> Location;
        public List<double> Velocities;

        /// <summary>
        /// Stores each argument as given; the lists are neither copied nor checked for null.
        /// </summary>
        public MyData(MyProject _info, 
                        MyOption _opt, 
                        MyBeam _beam, 
                        MySection _beamMaterial,
                        MyEnvelope _envelope,
                        List<MyTrain> _defaulttrain,
                        List<MyTrain> _usertrain,
                        List<double> _location,
                        List<double> _velocities )
        {
            this.Info = _info;
            this.Option = _opt;
            this.Beam = _beam;
            this.BeamMaterial = _beamMaterial;
            this.Envelope = _envelope;
            this.DefaultTrain = _defaulttrain;
            this.UserTrain = _usertrain;
            this.Location = _location;
            this.Velocities = _velocities;
        }
    }
}
