/*
 * Holds shared state in public static fields that any code can read and replace: the train lists,
 * locations, velocities, beam, section, envelope, project and view settings. The struct-typed
 * fields start zeroed, with their strings and lists null.
 */
using System;
using System.Collections.Generic;

namespace KD_Railway_VS01
{
    public static class Data
    {
        /// <summary>
        /// Five color strings in hex notation, kept in this order.
        /// </summary>
        public static string[] tableHex = { "#E4EAF2","#0476D9","#79BAF2","#0487D9","#80C7F2" };

        /// <summary>
        /// Twelve trains, one for each listed type, each named by NameTrain, selected, and holding
        /// empty Position and Load lists.
        /// </summary>
        public static List<MyTrain> DefaultTrains = new List<MyTrain>{ new MyTrain(TypeTrain.A1),
                                                                     new MyTrain(TypeTrain.A2),
                                                                     new MyTrain(TypeTrain.A3),
                                                                     new MyTrain(TypeTrain.A4),
                                                                     new MyTrain(TypeTrain.A5),
                                                                     new MyTrain(TypeTrain.A6),
                                                                     new MyTrain(TypeTrain.A7),
                                                                     new MyTrain(TypeTrain.A8),
                                                                     new MyTrain(TypeTrain.A9),
                                                                     new MyTrain(TypeTrain.A10),
                                                                     new MyTrain(TypeTrain.SingleThalys),
                                                                     new MyTrain(TypeTrain.DoubleThalys) };
        /// <summary>
        /// The same twelve names in the same order as DefaultTrains gets from NameTrain, so index i
        /// names DefaultTrains[i].
        /// </summary>
        public static string[] defaultTrainName = { "HSLM A1", "HSLM A2", "HSLM A3", "HSLM A4", "HSLM A5", "HSLM A6", "HSLM A7", "HSLM A8", "HSLM A9", "HSLM A10", "Thalys Single", "Thalys Double" };

        public static List<MyTrain> userTrains = new List<MyTrain>();
        public static List<double> Location = new List<double>();
        public static List<double> Velocities = new List<double>();

        // Beam
        public static MySection BeamMaterial;
        /// <summary>
        /// Being a struct, Data.Beam.Len can be set in place on the static field, but a copy taken
        /// into a local does not write back.
        /// </summary>
        public static MyBeam Beam;

        // Envelope
        public static MyEnvelope EnvVel = new MyEnvelope();

        // project
        public static MyProject ProjectInfo = new MyProject();

        // option
        public static MyOption ViewOption = new MyOption();

    }
}
