/*
 * Holds the saved data of a plays document: a collection of plays, the play-ground key and path
 * they share, three age-group flags, a description, key words, and an optional audio record and
 * video link. It converts to and from XML bytes with XmlSerializer. Each setter compares before
 * writing and raises the dirty flag only on a real change, and DataChanged also asks the plays
 * collection, so edits made inside a play count as well. Add and insert move SelectedPlayIndex to
 * the new play, delete clamps it, and the switch methods move the play at that index by one place.
 * The constructor can seed the first play with default net or skittle shapes chosen by its
 * play-ground key.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.XmlLogic;
using AlbeLor.BinaryLogic;

namespace AlbeLor.Modules
{
    #region DBModuleFileDataPlays

    /// <summary>
    /// A class for storing the file data for plays module
    /// </summary>
	[Serializable()]
    public class DBModuleFileDataPlays : DBModuleFileDataBase   
    {   
        #region DataChanged management

        /// <summary>
        /// Determines if some data were changed since last save/load
        /// </summary>
        public override bool DataChanged
        {
            // The null test on Plays lets this getter run even when the collection has been
            // replaced with null through the Plays setter. A change is reported if either this
            // object's flag or the collection's own flag is set.
            get { return base.DataChanged || ( Plays != null && Plays.DataChanged ); }
        }

        /// <summary>
        /// Sets the DataChange to false
        /// </summary>
        public override void ResetDataChanged()
        {
            base.ResetDataChanged();
            // Clears the collection's flag as well as the base flag, so DataChanged stays true
            // until both are cleared. Unlike the getter, this line dereferences Plays with no null
            // test.
            this.Plays.ResetDataChanged();
        }

        /// <summary>
        /// Forces DataChanged property to be true
        /// </summary>
        public override void ForceDataChanged()
        {
            // Only this object's flag is raised. The flags held by the plays collection are left
            // as they are.
            this.dataChanged = true;
        }

        #endregion

        #region PlaysField
            
            /// <summary>
            /// Backing field for PlayGroundKey. The constructor writes this field directly, so
            /// setting the key there does not raise the dirty flag.
            /// </summary>
            private string playGroundKey;
            /// <summary>
            /// Key to PlayGround used in the current play
            /// </summary>
            [XmlAttribute]
            public string PlayGroundKey
            {
                get {return this.playGroundKey;}
                set 
                { 
                    // Compares strings by value, so assigning the same key again leaves the dirty
                    // flag untouched. Existing plays keep their own keys; only plays built later
                    // by NewPlay copy this value.
                    if( this.playGroundKey != value )
                    {
                        this.playGroundKey = value;
                        dataChanged = true; 
                    }
                }
            }

            /// <summary>
            /// Backing field for PlayGroundPath. Because the property is XmlIgnore, this stays null
            /// after FromBytes until a caller sets it again.
            /// </summary>
            private string playGroundPath;
            /// <summary>
            /// Path to underlying shape
            /// </summary>
            [XmlIgnore]
            public string PlayGroundPath
            {
                get {return this.playGroundPath;}
                set 
                { 
                    if( this.playGroundPath != value )
                    {
                        this.playGroundPath = value;
                        // Pushes the new path into every play currently in the collection. Plays
                        // added afterwards do not receive it from this setter.
                        foreach( DBPlaysItem play in Plays )
                            play.PlayGroundPath = this.playGroundPath;
                        dataChanged = true; 
                    }
                }
            }

            /// <summary>
            /// Backing field for Plays. The parameterless constructor fills it with an empty
            /// collection, so it is non-null unless the setter is given null.
            /// </summary>
            private DBPlaysItemCollection plays;
            /// <summary>
            /// Collection of single plays
            /// </summary>
            [XmlArrayItem("Play")]
            public DBPlaysItemCollection Plays
            {
                get {return this.plays;}
                set 
                {
                    // Reference comparison. Assigning a different collection instance marks the
                    // data dirty even when its contents are equal, while changes inside the same
                    // collection are tracked by the collection's own DataChanged.
                    if( this.plays != value )
                    {
                        this.plays = value;
                        dataChanged = true;
                    }
                }
            }
        
            /// <summary>
            /// List of names of all plays
            /// </summary>
            [XmlIgnore]
            public List<string> PlaysNames
            {
                get 
                { 
                    // A new list is built on every read, in collection order, so index i in the
                    // result names play i. Changing the returned list does not rename any play.
                    List<string> result = new List<string>();
                    foreach( DBPlaysItem play in Plays )
                        result.Add( play.Name );
                    return result;
                }
            }

            public List<DBDrawingTableTab> GetPlaysTabs()
            {
                // Hands the current SelectedPlayIndex and the play names to
                // DBModuleWorker.GetTabList. The tabs therefore follow the container's index, not
                // Plays.SelectedIndex.
                return DBModuleWorker.GetTabList( this.SelectedPlayIndex, this.PlaysNames );
            }

            #region AgeGroupsFields

                /// <summary>
                /// Flag for the first age group. It is serialized as an XML attribute and is false
                /// on a new instance.
                /// </summary>
                private bool isInAgeGroup1;
                /// <summary>
                /// Shows if exercise is safe for play groups 6 - 9 years
                /// </summary>
                [XmlAttribute]
                public bool IsInAgeGroup1
                {
                    get {return this.isInAgeGroup1;}
                    set 
                    { 
                        // Same compare-then-flag pattern as the other setters: writing false over
                        // false changes nothing.
                        if( this.isInAgeGroup1 != value )
                        {
                            this.isInAgeGroup1 = value;
                            dataChanged = true; 
                        }
                    }
                }

                /// <summary>
                /// Flag for the second age group. It is independent of the other two, so any
                /// combination of the three may be set.
                /// </summary>
                private bool isInAgeGroup2;
                /// <summary>
                /// Shows if exercise is safe for play groups 9 - 12 years
                /// </summary>
                [XmlAttribute]
                public bool IsInAgeGroup2
                {
                    get {return this.isInAgeGroup2;}
                    set 
                    {
                        if( this.isInAgeGroup2 != value )
                        {
                            this.isInAgeGroup2 = value;
                            dataChanged = true; 
                        }
                    }
                }

                /// <summary>
                /// Flag for the third age group, stored as an XML attribute like the other two.
                /// </summary>
                private bool isInAgeGroup3;
                /// <summary>
                /// Shows if exercise is safe for play groups 12 - 15 years
                /// </summary>
                [XmlAttribute]
                public bool IsInAgeGroup3
                {
                    get {return this.isInAgeGroup3;}
                    set 
                    {
                        if( this.isInAgeGroup3 != value )
                        {
                            this.isInAgeGroup3 = value;
                            dataChanged = true; 
                        }
                    }
                }

            #endregion

            /// <summary>
            /// Backing field for Description, serialized as an XML attribute through the property.
            /// </summary>
            private string descriptiom;
            /// <summary>
            /// Description of an exercise as a whole
            /// </summary>
            [XmlAttribute]
            public string Description
            {
                get {return this.descriptiom;}
                set
                {
                    if( this.descriptiom != value )
                    {
                        this.descriptiom = value;
                        dataChanged = true;
                    }
                }
            }

            /// <summary>
            /// Backing field for KeyWords. It is held as one string and this class does no
            /// splitting.
            /// </summary>
            private string keyWords;
            /// <summary>
            /// Key words of an exercise as a whole
            /// </summary>
            [XmlAttribute]
            public string KeyWords
            {
                get {return this.keyWords;}
                set
                {
                    if( this.keyWords != value )
                    {
                        this.keyWords = value;
                        dataChanged = true;
                    }
                }
            }

            /// <summary>
            /// Backing field for SelectedPlayIndex. It is XmlIgnore and its setter does not raise
            /// the dirty flag, so after FromBytes the index is 0 and changing it is not treated as
            /// an edit.
            /// </summary>
            private int selectedPlayIndex;
            /// <summary>
            /// Index of a play being fully shown
            /// </summary>
            [XmlIgnore]
            public int SelectedPlayIndex
            {
                get {return this.selectedPlayIndex;}
                // No range check. Callers must keep the value within 0..Plays.Count-1 before
                // calling the switch methods, which index Plays with it.
                set {this.selectedPlayIndex = value;}
            }

            /// <summary>
            /// A play being fully shown
            /// </summary>
            public DBPlaysItem SelectedPlay
            {
                get 
                { 
                    // Reads the collection's own SelectedIndex, not SelectedPlayIndex. The two are
                    // synced only in DeleteSelectedPlay. An index outside 0..Count-1 yields a
                    // fresh DBPlaysItem that is not in the collection, so callers always get an
                    // object but edits to it are not stored. The property has only a getter, so
                    // XmlSerializer skips it.
                    if( this.Plays.SelectedIndex >= 0 && this.Plays.SelectedIndex < this.Plays.Count )
                        return this.Plays[ this.Plays.SelectedIndex ];
                    else
                        return new DBPlaysItem();
                }
            }
	
        #endregion

        #region Constructors

            /// <summary>
            /// Creates DBModuleFileDataPlays instance without setting an underlying play ground
            /// </summary>
            public DBModuleFileDataPlays()
            {
                // The collection must exist before any AddPlay call or deserialization into it.
                // The chained constructor depends on this running first through this().
                this. plays = new DBPlaysItemCollection();
            }

            /// <summary>
            /// Creates DBModuleFileDataPlays instance with an underlying play ground
            /// </summary>
            public DBModuleFileDataPlays( string name, bool withNewPlay, string playGroundKey, bool withNets ) : this()
            {
                // Name is set through its property, which is defined outside this file.
                this.Name = name;

                // Writes the field rather than the property, so no play is updated and the flag is
                // not raised by this step. The key must be set before AddPlay, because NewPlay
                // copies it into the new play.
                this.playGroundKey = playGroundKey;
                
                // AddPlay names the play with the translator's word and raises the dirty flag, so
                // a document built with a new play starts out dirty.
                if( withNewPlay )
                    AddPlay( DBCurrent.Translator.SimpleWords.Play );

                // Default nets or skittles go only into the first play and only when one exists.
                // With withNewPlay false and an empty collection, withNets has no effect.
                if( withNets && Plays.Count > 0 )
                    this.InsertDefaultItems( Plays[ 0 ] );
            }

        #endregion

        #region Methods overriden

            /// <summary>
            /// If true, shape with underlying play ground will be stored and can be reloaded from the package.
            /// Otherwise base vector sahpe for underlying play ground it is stored in a key field,
            /// and predefined play ground is used on program reloading.
            /// </summary>
            [XmlAttribute]
            public bool StorePlayGroundShape
            {
                // When true, each play is told to keep its play-ground shape in the saved data.
                // The backing field is declared below the property.
                get { return this.storePlayGroundShape; }
                set 
                { 
                    if( this.storePlayGroundShape != value )
                    {
                        this.storePlayGroundShape = value;

                        // The new value is copied into every existing play so that all plays
                        // agree. Plays added later are not updated by this setter.
                        foreach( DBPlaysItem playItem in this.Plays )
                            playItem.StorePlayGroundShape = value;

                        dataChanged = true; 
                    }
                }
            }
            /// <summary>
            /// Backing field for StorePlayGroundShape, false on a new instance.
            /// </summary>
            private bool storePlayGroundShape;
    
            /// <summary>
            /// Audio record, if any
            /// </summary>
            public DBAudio AudioRecord 
            {
                // The property is not marked XmlIgnore, so XmlSerializer includes it when saving
                // and loading. When the value is null, ContainsAudioRecord is false.
                get { return this.audioRecord; }
                set
                {
                    // Reference comparison on the audio object, so only assigning a different
                    // instance or null raises the flag.
                    if( this.audioRecord !=  value )
                    {
                        this.audioRecord = value;
                        dataChanged = true;
                    }
                }
            }
            /// <summary>
            /// Backing field for AudioRecord. Null means no audio record.
            /// </summary>
            private DBAudio audioRecord;

            /// <summary>
            /// Video link, if any
            /// </summary>
            public DBVideoLink VideoLink 
            {
                // Like AudioRecord, this public read/write property is part of the XML output.
                get { return this.videoLink; }
                set
                {
                    // Reference comparison, so replacing the link object with an equal but
                    // separate one still marks the data dirty.
                    if( this.videoLink !=  value )
                    {
                        this.videoLink = value;
                        dataChanged = true;
                    }
                }
            }
            /// <summary>
            /// Backing field for VideoLink. Null means no video link, and ContainsVideoRecord tests
            /// exactly that.
            /// </summary>
            private DBVideoLink videoLink;

            /// <summary>
            /// Determines whether there is audio record
            /// </summary>
            public bool ContainsAudioRecord { get { return ( this.audioRecord != null ); } }

            /// <summary>
            /// Determines whether there is a link to a video
            /// </summary>
            public bool ContainsVideoRecord { get { return ( this.videoLink != null ); } }
    
        #region Play group management

            /// <summary>
            /// Fills plays with an underlying play ground
            /// </summary>
            public void FillPlayGrounds()
            {
                // Each play loads its own play ground. Nothing is done here with this object's key
                // or path.
                foreach( DBPlaysItem play in Plays )
                    play.FillPlayGround();
            }

            /// <summary>
            /// Play by its index
            /// </summary>
            /// <param name="index"></param>
            public DBPlaysItem this[ int index ]
            {
                // Delegates straight to the collection indexer, so index range rules are those of
                // DBPlaysItemCollection.
                get {return Plays[ index ];}
            }

            /// <summary>
            /// Creates new empty play with the underlying prederined play ground
            /// </summary>
            /// <param name="playName"></param>
            /// <returns></returns>
            public DBPlaysItem NewPlay( string playName )
            {
                // Builds the play but does not add it. The play inherits the container's current
                // PlayGroundKey and nothing else, so path and store-shape settings are not copied.
                return new DBPlaysItem() { Name = playName, PlayGroundKey = this.PlayGroundKey };
            }

            /// <summary>
            /// Makes a copy of a play with the defned name
            /// </summary>
            /// <param name="playName"></param>
            /// <param name="play"></param>
            /// <returns></returns>
            public DBPlaysItem CopyPlay( string playName, DBPlaysItem play )
            {
                // The copy comes from the play's Clone, and only its Name is changed afterwards.
                // How deep the copy goes depends on DBPlaysItem.Clone.
                DBPlaysItem copy = (DBPlaysItem)play.Clone();
                copy.Name = playName;

                return copy;
            }

            /// <summary>
            /// Adds an empty play
            /// </summary>
            /// <param name="playName"></param>
            public void AddPlay( string playName )
            { 
                // Add, select, then mark dirty. For example, with two plays the new one lands at
                // index 2 and SelectedPlayIndex becomes 2. Plays.SelectedIndex, which SelectedPlay
                // reads, is not changed here.
                DBPlaysItem play = this.NewPlay( playName );
                this.plays.Add( play );
                this.selectedPlayIndex = Plays.Count - 1;

                this.dataChanged = true;
            }

            /// <summary>
            /// Adds an empty play with a different underlying shape
            /// </summary>
            /// <param name="playName"></param>
            /// <param name="playGroundKey"></param>
            public void AddPlay( string playName, string playGroundKey )
            { 
                // Starts from NewPlay and then overwrites the inherited key. This lets one play
                // use a different play ground than the container's default.
                DBPlaysItem play = this.NewPlay( playName );
                play.PlayGroundKey = playGroundKey;
                this.plays.Add( play );
                this.selectedPlayIndex = Plays.Count - 1;

                this.dataChanged = true;
            }

            /// <summary>
            /// Adds play with the defined name
            /// </summary>
            /// <param name="playName"></param>
            /// <param name="play"></param>
            public void AddPlay( string playName, DBPlaysItem play )
            { 
                // The stored play is the renamed copy, so later edits to the play passed in do not
                // reach the collection.
                DBPlaysItem copy = this.CopyPlay( playName, play );
                this.plays.Add( copy );
                this.selectedPlayIndex = Plays.Count - 1;

                this.dataChanged = true;
            }

            /// <summary>
            /// Inserts an empty play
            /// </summary>
            /// <param name="index"></param>
            /// <param name="playName"></param>
            public void InsertPlay( int index, string playName )
            { 
                DBPlaysItem play = this.NewPlay( playName );
                // The new play takes position index and the plays from index onward shift up by
                // one. SelectedPlayIndex then points at the inserted play.
                this.plays.Insert( index, play );
                this.selectedPlayIndex = index;

                this.dataChanged = true;
            }

            /// <summary>
            /// Inserts play with the defined name
            /// </summary>
            /// <param name="index"></param>
            /// <param name="playName"></param>
            /// <param name="play"></param>
            public void InsertPlay( int index, string playName, DBPlaysItem play )
            { 
                // Inserts a renamed copy at index and selects it. Unlike the other add and insert
                // methods, this one does not set the dirty flag itself.
                DBPlaysItem copy = this.CopyPlay( playName, play );
                this.plays.Insert( index, copy );
                this.selectedPlayIndex = index;
            }

            /// <summary>
            /// Invalidades drawing tables for each play
            /// </summary>
            public void Invalidate()
            {
                // Asks each play to invalidate its own drawing tables. Nothing in this object
                // changes.
                foreach( DBPlaysItem play in this.Plays )
                    play.Invalidate();
            }

            /// <summary>
            /// Deletes selected play
            /// </summary>
            public void DeleteSelectedPlay()
            {
                // The last remaining play is never removed, so the collection always keeps at
                // least one play once it has one.
                if( Plays.Count > 1 )
                {
                    // The play removed is the one SelectedPlay returns, so Plays.SelectedIndex,
                    // not SelectedPlayIndex, decides which play goes.
                    Plays.Remove( this.SelectedPlay );

                    // Moves the selection back one place and clamps it to the new range. With
                    // three plays and index 2, one is removed and the index becomes min(max(0, 1),
                    // 1) = 1. With index 0 it stays min(max(0, -1), 1) = 0.
                    SelectedPlayIndex = Math.Min( Math.Max( 0, SelectedPlayIndex - 1 ), Plays.Count - 1 );
                    // Brings the collection's own selected index in line with the container's
                    // index, so SelectedPlay and the tabs agree again.
                    Plays.SelectedIndex = SelectedPlayIndex;

                    this.dataChanged = true;
                }
            }

        #endregion

            /// <summary>
            /// Casts the class instance into XML file and then into Byte[] data
            /// </summary>
            /// <returns>Bytes[] that represent stored XML file</returns>
            public virtual byte[] ToBytes()
            {
                // The whole object graph is written as XML into memory, and ToArray returns the
                // bytes.
                MemoryStream ms = new MemoryStream();
                // The serializer is built for this exact type. Properties marked XmlIgnore
                // (PlayGroundPath, SelectedPlayIndex, PlaysNames) and read-only ones are left out.
                XmlSerializer xs = new XmlSerializer( typeof( DBModuleFileDataPlays ) );
                xs.Serialize( ms, this );

                return ms.ToArray();
            }

            /// <summary>
            /// Deserialize instance of DBModuleFileDataPlays from Byte[] stream
            /// </summary>
            /// <param name="data">Binary stream</param>
            /// <returns>DBModuleFileDataPlays deserialized from stream</returns>
            public static DBModuleFileDataPlays FromBytes( byte[] data )
            {
                // Wraps the given bytes without copying them into a file.
                MemoryStream ms = new MemoryStream( data );
                XmlSerializer xs = new XmlSerializer( typeof( DBModuleFileDataPlays ) );      
                // XmlSerializer builds the object through the parameterless constructor and then
                // runs the property setters. Attribute setters such as PlayGroundKey can therefore
                // raise the dirty flag during loading. Callers that treat a loaded document as
                // unchanged need ResetDataChanged afterwards.
                object deserialized = xs.Deserialize( ms ); 
                // The cast assumes the XML root describes this type. XmlIgnore members come back
                // at their defaults, and the path must be set again to reach the plays.
                return (DBModuleFileDataPlays)deserialized;
            }

            /// <summary>
            /// Moves the selected play one place toward index 0. The guard leaves the first play in
            /// place.
            /// </summary>
            public void SwitchDownSelectedPlay()
            {
                if( SelectedPlayIndex > 0 )
                {
                    // The play is taken, removed and reinserted by SelectedPlayIndex.
                    DBPlaysItem selectedPlay = this.Plays[ SelectedPlayIndex ];

                    // After the removal, SelectedPlayIndex - 1 is still a valid position. For
                    // example, with index 2 the play is taken out and put back at 1.
                    // SelectedPlayIndex itself is not changed, so it now names the play that was
                    // displaced.
                    this.Plays.RemoveAt( SelectedPlayIndex );
                    this.Plays.Insert( SelectedPlayIndex - 1, selectedPlay );

                    this.dataChanged = true;
                }
            }

            public void SwitchUpSelectedPlay()
            {
                // Moves the selected play one place toward the end. The guard keeps the last play
                // in place.
                if( SelectedPlayIndex < this.Plays.Count - 1 )
                {
                    DBPlaysItem selectedPlay = this.Plays[ SelectedPlayIndex ];

                    // With n plays and index i < n - 1, the removal leaves n - 1 plays, so
                    // inserting at i + 1 is at most the end. For example, with 3 plays and index
                    // 1, the play goes back in at 2. SelectedPlayIndex is left unchanged here too.
                    this.Plays.RemoveAt( SelectedPlayIndex );
                    this.Plays.Insert( SelectedPlayIndex + 1, selectedPlay );

                    this.dataChanged = true;
                }
            }

            /// <summary>
            /// Inserts net shapes into newly created play
            /// </summary>
            /// <param name="play"></param>
            private void InsertDefaultItems( DBPlaysItem play )
            {
                // Two slots are used because two-goal rinks place a second net opposite the first.
                DB2DVectorCompositeShape net, net1;

                // Skittle shapes are loaded from the program root combined with the configured
                // vector-graphics folder.
                string shapesRootDir = Path.Combine( XmlLogic.DBXmlSerializable.ProgramRootDirectory,
                    DBCurrent.Settings.PathsAndAddresses.GraphicsVectorOthers.Value );

                string standardSkittleShapePath = "Bowling_SkittleWhite";

                // Reused for each skittle. Every skittle is fetched by its own GetShape call
                // before its center is set and it is added.
                DB2DVectorCompositeShape skittles;

                // Chosen by the play's key, not the container's. A key that matches no case adds
                // nothing, and the play is left empty.
                switch( play.PlayGroundKey )
                {
                    case "IceHockey":
                        // Each hockey case takes a net from GetNet and sets its center, an equal
                        // zoom on both axes, and a rotation before adding it. All center
                        // coordinates in this method lie between 0 and 1.
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.9224f, 0.4960f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 1.40;
                        net.TransformationsInfo.RotationInfo.Angle = 0;
                        play.CompositeShapes.Add( net );

                        // The second net uses the same zoom as the first and is rotated 180
                        // degrees from it.
                        net1 = GetNet() as DB2DVectorCompositeShape;
                        net1.CenterVector = new DB2DVector( 0.0750f, 0.4960f );
                        net1.TransformationsInfo.ZoomInfo.ZoomX = net1.TransformationsInfo.ZoomInfo.ZoomY = 1.40;
                        net1.TransformationsInfo.RotationInfo.Angle = 180;
                        play.CompositeShapes.Add( net1 );
                        break;

                    case "IceHockeyHalf":
                        // Single-net layouts in this method use a rotation of 90 degrees, except
                        // IceHockeyNhlHalf, which uses 180.
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.4977f, 0.8745f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 1.0;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;


                    case "IceHockeyZone":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.4989f, 0.8520f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.70;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyGoalZone1":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49888f, 0.8370f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.5;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyGoalZone2":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49888f, 0.80150f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.30;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyGoalZone3":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49770f, 0.67977f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.20;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    // Same two-net layout as IceHockey, with its own centers and a zoom of 1.3.
                    case "IceHockeyNhl":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.9427f, 0.49625f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 1.3;
                        net.TransformationsInfo.RotationInfo.Angle = 0;
                        play.CompositeShapes.Add( net );

                        net1 = GetNet() as DB2DVectorCompositeShape;
                        net1.CenterVector = new DB2DVector( 0.0528f, 0.49625f );
                        net1.TransformationsInfo.ZoomInfo.ZoomX = net1.TransformationsInfo.ZoomInfo.ZoomY = 1.3;
                        net1.TransformationsInfo.RotationInfo.Angle = 180;
                        play.CompositeShapes.Add( net1 );
                        break;

                    case "IceHockeyNhlHalf":
                        net = GetNet() as DB2DVectorCompositeShape;
                        // The one single-net case rotated by 180 rather than 90.
                        net.CenterVector = new DB2DVector( 0.08427f, 0.49625f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.9;
                        net.TransformationsInfo.RotationInfo.Angle = 180;
                        play.CompositeShapes.Add( net );
                        break;


                    case "IceHockeyNhlZone":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49775f, 0.8558f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.80;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyNhlGoalZone1":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49775f, 0.792f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.50;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyNhlGoalZone2":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.4966f, 0.7266f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.40;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    case "IceHockeyNhlGoalZone3":
                        net = GetNet() as DB2DVectorCompositeShape;
                        net.CenterVector = new DB2DVector( 0.49775f, 0.65168f );
                        net.TransformationsInfo.ZoomInfo.ZoomX = net.TransformationsInfo.ZoomInfo.ZoomY = 0.30;
                        net.TransformationsInfo.RotationInfo.Angle = 90;
                        play.CompositeShapes.Add( net );
                        break;

                    // Adds ten skittles with no zoom change. Grouped by x coordinate, they form
                    // rows of four, three, two and one.
                    case "Bowling_1":
                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9471910f, 0.1853930f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9471910f, 0.3838948f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9471910f, 0.6011232f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9471910f, 0.8033703f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9044944f, 0.2752806f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9044944f, 0.4943817f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.9044944f, 0.7116101f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.8573033f, 0.3838948f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.8573033f, 0.6029959f );
                        play.CompositeShapes.Add( skittles );
                        
                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.CenterVector = new DB2DVector( 0.8056178f, 0.4925090f );
                        play.CompositeShapes.Add( skittles );
                        break;

                    // Ten skittles in the same four-three-two-one grouping as Bowling_1, each
                    // zoomed to 1.5 on both axes and given its own centers.
                    case "Bowling_2":
                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.96629320f, 0.2921348800f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.96629320f, 0.42696630f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9662932f, 0.5730337f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9662932f, 0.70411980f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9382029f, 0.3501873f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9382029f, 0.4943820200f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9382029f, 0.6441947f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9056183700f, 0.4269663000f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.9056183700f, 0.5711610300f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 1.5;
                        skittles.CenterVector = new DB2DVector( 0.8741576f, 0.49625468f );
                        play.CompositeShapes.Add( skittles );
                        break;

                    // Ten skittles again in a four-three-two-one grouping, here each zoomed to 2
                    // with its own centers.
                    case "Bowling_3":
                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.97191020f, 0.34269664f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.97191020f, 0.44382020f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.97191020f, 0.55243444f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.97191020f, 0.65168536f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9550562f, 0.38951310f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9550562f, 0.49812730f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9550562f, 0.60674155f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9258424f, 0.44194755f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9258424f, 0.55243444f );
                        play.CompositeShapes.Add( skittles );

                        skittles = DBModuleWorker.GetShape( Path.Combine( shapesRootDir, standardSkittleShapePath ) );
                        skittles.TransformationsInfo.ZoomInfo.ZoomX = skittles.TransformationsInfo.ZoomInfo.ZoomY = 2;
                        skittles.CenterVector = new DB2DVector( 0.9022469500f, 0.49812730f );
                        play.CompositeShapes.Add( skittles );
                        break;
                }
            }

            /// <summary>
            /// Fetches the default net shape from the shared vector shape storage. The as cast
            /// yields null if that storage returns another type.
            /// </summary>
            private static DB2DVectorCompositeShape GetNet()
            {
                return DBVectorShapesStorage.VectorShapes.GetDefaultShape( DBDefaultShapeType.Net ) as DB2DVectorCompositeShape;
            }

        #endregion
    }

    #endregion
}
