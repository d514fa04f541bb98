/*
 * Converts the program's state to XML and back with XmlSerializer. OnFileSave takes a snapshot of
 * the project, and the two train lists travel together as one MyTrainData. The dialog versions ask
 * for a path and pass it to the path versions, and do nothing if the user cancels. Loading a train
 * file overwrites Data's default and user train lists directly.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KD_Railway_VS01
{
    /// <summary>
    /// Reads and writes project files (.kdr) and train files (.trmd) as XML.
    /// </summary>
    public static class SaveFile
    {
        /// <summary>
        /// In both filters the first pair is the default choice, and the second pair lets the user
        /// pick any file.
        /// </summary>
        const string ProjectFilter = "Project File (*.kdr)|*.kdr|All files (*.*)|*.*";
        const string TrainFilter = "Train Model File (*.trmd)|*.trmd|All files (*.*)|*.*";

        public static string ToXml(object obj)
        {
            // XmlSerializer is built from the runtime type, so a derived object is written with
            // its own members. A null obj throws here.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                // The writer's text is returned only after Serialize has finished writing into it
                // in memory.
                return writer.ToString();
            }
        }

        public static T ReadXml<T>(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The using block closes the file even when Deserialize throws on malformed XML.
            using (StreamReader reader = new StreamReader(path))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Writes the current Data to path, as the same snapshot that Save As builds.
        /// </summary>
        public static void OnFileSave(string path)
        {
            // Builds a snapshot of nine Data members. File.WriteAllText creates the file or
            // overwrites an existing one.
            MyData data = new MyData(Data.ProjectInfo, Data.ViewOption, Data.Beam, Data.BeamMaterial, Data.EnvVel, Data.DefaultTrains, Data.userTrains, Data.Location, Data.Velocities);
            File.WriteAllText(path, ToXml(data));
        }

        public static void OnFileSave()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // AddExtension appends the chosen filter's extension when the typed file name has
            // none.
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = ProjectFilter;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                OnFileSave(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Replaces both train lists with the ones stored in the train file at path.
        /// </summary>
        public static void OnFileLoadTrain(string path)
        {
            MyTrainData trainData = ReadXml<MyTrainData>(path);
            Data.DefaultTrains = trainData.DefaultTrain;
            Data.userTrains = trainData.UserTrain;
        }

        public static void OnFileOpenTrain()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = TrainFilter;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                OnFileLoadTrain(openFileDialog1.FileName);
        }

        public static void OnFileSaveTrain()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = TrainFilter;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                File.WriteAllText(saveFileDialog1.FileName, ToXml(new MyTrainData(Data.DefaultTrains, Data.userTrains)));
        }
    }
}
