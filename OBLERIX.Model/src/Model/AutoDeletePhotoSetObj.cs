/*
 * Holds four auto-delete rules, one per photo stage, and turns them to and from one string of four
 * DeletePhotoSetItem texts joined by ';'. The constructor splits the saved text and hands each
 * part to DeletePhotoSetItem, and ToString writes the parts back in the same order, so a parsed
 * value round-trips.
 */
using System;

namespace OBLERIX.Model
{
    public partial class Model_ServerConfig
    {
        public class AutoDeletePhotoSetObj
        {
            /// <summary>
            /// Each field starts as DeletePhotoSetItem(""), which keeps that class's own defaults,
            /// so the object stays usable when the constructor rejects its input.
            /// </summary>
            private DeletePhotoSetItem _DelOriginalFilm = new DeletePhotoSetItem("");//原片
            private DeletePhotoSetItem _DelRetouchFilm = new DeletePhotoSetItem("");
            private DeletePhotoSetItem _DelFinishingFilm = new DeletePhotoSetItem("");
            private DeletePhotoSetItem _DesignedFilm = new DeletePhotoSetItem("");
            //初始化
            public AutoDeletePhotoSetObj(string setValue = "")
            { 
                try
                {
                    // A null setValue throws here and is caught below, so all four rules keep
                    // their defaults.
                    if(setValue.Trim().Length > 0 )
                    { 
                        string[] set = setValue.Trim().Split(new char[]{';'});
                        // Only exactly four parts are accepted; with three or five parts every
                        // field keeps its default, and none is filled partly. The order must match
                        // ToString: DelOriginalFilm, DelRetouchFilm, DelFinishingFilm,
                        // DesignedFilm.
                        if(set.Length == 4)
                        {
                            _DelOriginalFilm = new DeletePhotoSetItem(set[0]);
                            _DelRetouchFilm = new DeletePhotoSetItem(set[1]);
                            _DelFinishingFilm = new DeletePhotoSetItem(set[2]);
                            _DesignedFilm = new DeletePhotoSetItem(set[3]);
                        }
                    }
                } 
                catch { }
            }

            public DeletePhotoSetItem DelOriginalFilm
            {
                get { return _DelOriginalFilm; }
                set { _DelOriginalFilm = value; }
            }

            public DeletePhotoSetItem DelRetouchFilm
            {
                get { return _DelRetouchFilm; }
                set { _DelRetouchFilm = value; }
            }

            public DeletePhotoSetItem DelFinishingFilm
            {
                get { return _DelFinishingFilm; }
                set { _DelFinishingFilm = value; }
            }

            public DeletePhotoSetItem DesignedFilm
            {
                get { return _DesignedFilm; }
                set { _DesignedFilm = value; }
            }
            public override string ToString()
            {
                return _DelOriginalFilm.ToString() + ";" + _DelRetouchFilm.ToString() + ";" + _DelFinishingFilm.ToString() + ";" + _DesignedFilm.ToString();
            }

        }
    }
}
