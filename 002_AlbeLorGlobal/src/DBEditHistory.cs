/*
 * Keeps an undo/redo list of cloned snapshots, with the newest at index 0 and dataIndex marking
 * the snapshot currently shown. Add, Undo and Redo all clone, so callers never share a stored
 * object. Calling Add after some Undo steps first discards the snapshots that Redo could have
 * returned.
 */
using System;
using System.Collections.Generic;

namespace AlbeLor.Global
{
    public class DBEditHistory
    {
        /// <summary>
        /// -1 means empty; otherwise this is the position of the current snapshot, where larger
        /// values are older.
        /// </summary>
        private int dataIndex = -1;
        private List<ICloneable> innerData = new List<ICloneable>();

        public DBEditHistory() { }

        public void Add(ICloneable data)
        {
            if (data != null)
            {
                // Drops the entries newer than the current one. Example: after adding A, B and C
                // the list is [C, B, A]; one Undo sets the index to 1, and then adding D removes C
                // and gives [D, B, A] with index 0.
                ClearToIndex();
                dataIndex = 0;
                innerData.Insert(0, data.Clone() as ICloneable);
            }
        }
        public ICloneable Undo()
        {
            // Stops at the oldest entry; with -1 or a single snapshot there is nothing to undo and
            // null comes back.
            if (dataIndex >= 0 && dataIndex < innerData.Count - 1)
            {
                dataIndex++;
                return innerData[dataIndex].Clone() as ICloneable;
            }
            return null;
        }
        public ICloneable Redo()
        {
            // Index 0 is already the newest, so Redo only works after at least one Undo.
            if (dataIndex > 0 && dataIndex < innerData.Count)
            {
                dataIndex--;
                return innerData[dataIndex].Clone() as ICloneable;
            }
            return null;
        }

        public int Count
        {
            get { return innerData.Count; }
        }

        /// <summary>
        /// Drops the oldest snapshot; dataIndex changes only if it pointed past the remaining list.
        /// </summary>
        public void RemoveLast()
        {
            if (innerData.Count > 0)
            {
                innerData.RemoveAt(innerData.Count - 1);
                if (dataIndex >= innerData.Count)
                {
                    dataIndex = innerData.Count - 1;
                }
            }
        }

        public void Clear()
        {
            innerData.Clear();
            dataIndex = -1;
        }

        public void ClearToIndex()
        {
            // Removes one entry from the front per step until the current snapshot sits at index
            // 0; does nothing when the index is 0 or -1.
            while (dataIndex > 0)
            {
                innerData.RemoveAt(0);
                dataIndex--;
            }
        }
    }
}
