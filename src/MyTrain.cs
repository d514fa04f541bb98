/*
 * Describes one train as a name, a type and matching Position and Load lists, with a selection
 * flag that every constructor sets to true. The constructors without a name take it from
 * Function.NameTrain.
 */
using System;
using System.Collections.Generic;

namespace KD_Railway_VS01
{
    public struct MyTrain
    {
        public string Name;
        public TypeTrain Type;
        public List<double> Position;
        public List<double> Load;

        public bool IsSelected { get; set; }

        public MyTrain(string _name, TypeTrain _typetrain, List<double> _postion, List<double> _load)
        {
            this = new MyTrain();
            this.Name = _name;
            this.Type = _typetrain;
            // The lists are kept by reference, so later edits made through the caller's lists show
            // up here.
            this.Position = _postion;
            this.Load = _load;
            this.IsSelected = true;
            
        }

        public MyTrain(TypeTrain _typetrain, List<double> _postion, List<double> _load)
        {
            this = new MyTrain();
            Function function = new Function();
            this.Name = function.NameTrain(_typetrain);
            this.Type = _typetrain;
            this.Position = _postion;
            this.Load = _load;
            this.IsSelected = true;
        }

        public MyTrain(TypeTrain _typetrain)
        {
            this = new MyTrain();
            Function function = new Function();
            this.Name = function.NameTrain(_typetrain);
            this.Type = _typetrain;
            // Starts with empty lists rather than null, so points can be added straight away.
            this.Position = new List<double>();
            this.Load = new List<double>();
            this.IsSelected = true;
        }

        /// <summary>
        /// Changes only this copy; a train read out of a list must be stored back for the flag to
        /// stay.
        /// </summary>
        public void SetSelection(bool _select)
        {
            this.IsSelected = _select;
        }
    }
}
