/*
 * Implements an array-backed, ordered list of QUAVEFENButtonItem buttons owned by a
 * QUAVEFENScrollGroup. After each add, insert or remove, the list updates its array and then
 * reports the change to the owner through AddedControl or RemovedControl. A version counter is
 * bumped on every change, so an enumerator created earlier fails instead of returning stale items.
 * The array is allocated on the first add and grows by a fixed factor when full.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

namespace cashDESKi.QUAVEFEN {
  /// <summary>
  /// A Button that also carries an LRAlignment value; setting it stores the value only and does no
  /// layout itself.
  /// </summary>
  public class QUAVEFENButtonItem : Button {
    private RWTLRAlignment _lrAlignment;

    #region Properties

    [Category("Appearance")]
    [Description("Position links oder rechts")]
    public RWTLRAlignment LRAlignment {
      get {
        return _lrAlignment;
      }
      set {
        _lrAlignment = value;
      }
    }

    #endregion
  }

  public class QUAVEFENButtonCollection : ICollection {
    private QUAVEFENScrollGroup _owner       = null;
    /// <summary>
    /// With the defaults the capacity grows 10, 20, 40 and so on.
    /// </summary>
    private int _defaultCapacity        = 10;
    private int _growthFactor           = 2;
    private QUAVEFENButtonItem[] _controls   = null;
    private int _size                   = 0;
    /// <summary>
    /// Increases on every change, and enumerators compare it with the value they saved when
    /// created.
    /// </summary>
    private int _version                = 0;

    #region Properties

    public virtual int Count {
      get {
        return _size;
      }
    }

    protected Control Owner {
      get {
        return _owner;
      }
    }

    /// <summary>
    /// Returns the collection itself and reports no synchronization; no method here takes a lock.
    /// </summary>
    public object SyncRoot {
      get {
        return this;
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public virtual QUAVEFENButtonItem this[int index] {
      get {
        if (index < 0 || index >= _size) {
          throw new ArgumentOutOfRangeException("index");
        }
        return _controls[index];
      }
    }

    #endregion
    #region Constructors

    public QUAVEFENButtonCollection(QUAVEFENScrollGroup owner) {
      if (owner == null) {
        throw new ArgumentNullException("owner");
      }
      _owner = owner;
    }

    /// <summary>
    /// Callers must pass a defaultCapacity above 0 and a growthFactor above 1; otherwise a full
    /// array does not get bigger and the next write goes past its end.
    /// </summary>
    internal QUAVEFENButtonCollection(QUAVEFENScrollGroup owner, int defaultCapacity, int growthFactor) : this(owner) {
      _defaultCapacity = defaultCapacity;
      _growthFactor = growthFactor;
    }

    #endregion
    #region Methods

    public virtual void Add(QUAVEFENButtonItem child) {
      if (child == null) {
        throw new ArgumentNullException("child");
      }

      QUAVEFENButtonItem[] newControls;

      // The array is created only on the first add, so an empty collection holds no storage.
      if (_controls == null) {
        _controls = new QUAVEFENButtonItem[_defaultCapacity];
      }
      else if (_size >= _controls.Length) {
        // Example: with 10 items in 10 slots and factor 2, a new 20-slot array receives the 10
        // items and the child goes to slot 10.
        newControls = new QUAVEFENButtonItem[_controls.Length * _growthFactor];
        System.Array.Copy(_controls, newControls, _controls.Length);
        _controls = newControls;
      }

      int index = _size;
      _controls[index] = child;
      _size++;

      /* reset version for enumerator */
      _version++;
      // The owner is notified only after the child is stored and counted, so it sees the child
      // already at that index.
      _owner.AddedControl(child, index);
    }

    public virtual void AddAt(int index, QUAVEFENButtonItem child) {
      // -1 is accepted as an alias for appending.
      if (index == -1) {
        Add(child);
        return;
      }

      if (child == null) {
        throw new ArgumentNullException("child");
      }

      // index == _size is valid and appends at the end.
      if (index < 0 || index > _size) {
        throw new ArgumentOutOfRangeException("index");
      }

      QUAVEFENButtonItem[] newControls;

      if (_controls == null) {
        _controls = new QUAVEFENButtonItem[_defaultCapacity];
      } else if (_size >= _controls.Length) {
        // When full, the grow copy opens the gap in one pass: with 10 items and index 3, slots 0
        // to 2 are copied, the child goes to 3, and old 3 to 9 move to 4 to 10.
        newControls = new QUAVEFENButtonItem[_controls.Length * _growthFactor];
        System.Array.Copy(_controls, newControls, index);
        newControls[index] = child;
        System.Array.Copy(_controls, index, newControls, index + 1, _size - index);
        _controls = newControls;
      }
      else if (index < _size) {
        // With room left, items from index onward shift up one slot in place to open the gap.
        System.Array.Copy(_controls, index, _controls, index + 1, _size - index);
      }

      _controls[index] = child;
      _size++;

      /* reset version for enumerator */
      _version++;
      _owner.AddedControl(child, index);
    }

    /// <summary>
    /// Removes from the last index down, so the indices still to be removed stay valid and the
    /// owner gets one RemovedControl call per item.
    /// </summary>
    public virtual void Clear() {
      if (_controls != null) {
        for (int i = (_size - 1); i >= 0; i--) {
          RemoveAt(i);
        }
      }
    }

    /// <summary>
    /// Matches by reference identity only and accepts any Control, so a non-button simply returns
    /// false.
    /// </summary>
    public virtual bool Contains(Control c) {
      if (_controls == null || c == null) {
        return false;
      }

      for (int i = 0; i < _size; i++) {
        if (object.ReferenceEquals(c, _controls[i])) {
          return true;
        }
      }

      return false;
    }

    public virtual int IndexOf(QUAVEFENButtonItem value) {
      if (_controls == null) {
        return -1;
      }

      // The search is limited to the first _size slots, so the cleared slots past the end are
      // never matched.
      return System.Array.IndexOf(_controls, value, 0, _size);
    }

    public virtual IEnumerator GetEnumerator() {
      return new QUAVEFENButtonCollectionEnumerator(this);
    }

    /// <summary>
    /// Copies only live items and does nothing if no item was ever added.
    /// </summary>
    public virtual void CopyTo(Array array, int index) {
      if (_controls == null) {
        return;
      }

      System.Array.Copy(_controls, 0, array, index, _size);
    }

    public virtual void RemoveAt(int index) {
      // Goes through the indexer so an invalid index throws ArgumentOutOfRangeException before
      // anything changes.
      QUAVEFENButtonItem child = this[index];
      _size--;
      if (index < _size) {
        System.Array.Copy(_controls, index + 1, _controls, index, _size - index);
      }
      // Clears the freed last slot so the array no longer holds a reference to the removed button.
      _controls[_size] = null;

      /* reset version for enumerator */
      _version++;
      _owner.RemovedControl(child);
    }

    public virtual void Remove(QUAVEFENButtonItem value) {
      int index = this.IndexOf(value);
      if (index >= 0) {
        this.RemoveAt(index);
      }
    }

    /// <summary>
    /// Takes a snapshot of the version at creation; index -1 means before the first item, and index
    /// == Count means past the end.
    /// </summary>
    private class QUAVEFENButtonCollectionEnumerator : IEnumerator {
      private QUAVEFENButtonCollection list;
      private int index;
      private int version;
      private Control currentElement;

      object IEnumerator.Current {
        get { return Current; }
      }

      public Control Current {
        get {
          if (index == -1) {
            throw new InvalidOperationException("invalid index");
          }
          // Throws both before the first MoveNext and after enumeration has finished.
          if (index >= list.Count) {
            throw new InvalidOperationException("invalid index");
          }
          else {
            return currentElement;
          }
        }
      }

      internal QUAVEFENButtonCollectionEnumerator(QUAVEFENButtonCollection list) {
        this.list = list;
        index = -1;
        version = list._version;
      }

      public bool MoveNext() {
        // The version check runs only when another item remains, so a collection changed just as
        // the last item was passed ends quietly with false.
        if (this.index < (list.Count - 1)) {
          if (version != list._version) {
            throw new InvalidOperationException("invalid index");
          }

          this.index++;
          this.currentElement = list[this.index];
          return true;
        }
        this.index = list.Count;
        return false;
      }

      /// <summary>
      /// A changed collection also makes Reset throw, so a new enumerator is needed after any add
      /// or remove.
      /// </summary>
      public void Reset() {
        if (version != list._version) {
          throw new InvalidOperationException("invalid version");
        }
        this.currentElement = null;
        this.index = -1;
      }
    }

    #endregion
  }
}
