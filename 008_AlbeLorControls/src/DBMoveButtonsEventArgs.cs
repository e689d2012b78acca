/*
 * Carries which move-button type raised an event, set at construction and still writable by
 * handlers afterwards.
 */
using System;

namespace AlbeLor.Controls
  {
  public class DBMoveButtonsEventArgs : EventArgs
    {
    DBMoveButtonsType moveButtonsType;

    public DBMoveButtonsType MoveButtonsType
      {
      get { return moveButtonsType; }
      set { moveButtonsType = value; }
      }

    public DBMoveButtonsEventArgs(DBMoveButtonsType moveButtonsType)
      {
      this.moveButtonsType = moveButtonsType;
      }
    }
  }
