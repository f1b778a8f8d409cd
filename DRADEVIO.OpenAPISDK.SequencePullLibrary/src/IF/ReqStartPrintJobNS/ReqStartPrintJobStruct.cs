/*
 * Models a tree of optional settings rooted at Jimon, whose members are mostly small wrapper
 * objects that each hold one string, while the two pattern members hold a value-list object
 * wrapping a string array. A null member means that setting is absent, and every Clone and Equals
 * here keeps that rule. Clone builds a fresh object and fills in only the members that are
 * non-null in the source. Equals returns false when one side has a member and the other does not,
 * and otherwise compares the members both sides have. The two value-list classes grow and shrink
 * their arrays by reallocation through Add and RemoveAt, and their Value property is marked so an
 * XmlSerializer writes each item as a repeated Value element. No call order is required; an object
 * is usable as soon as it is constructed.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS {
  /// <summary>
  /// 下スキャン・プリント画像付加情報。
  /// </summary>
  public class Jimon {
    /// <summary>
    /// 下スキャン・プリント画像付加情報の設定を行うかの有無情報。
    /// </summary>
    public JimonOn JimonOn {
      // Like every member of Jimon, this auto-property stores the assigned object itself with no
      // copying or checking, so changing that object later also changes this Jimon; use Clone to
      // get an independent copy.
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターンリスト。
    /// </summary>
    public JimonPattern JimonPattern {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターン選択リスト。
    /// </summary>
    public JimonPatternIndex JimonPatternIndex {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の日付の種別。
    /// </summary>
    public JimonDateKind JimonDateKind {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の時刻の種別。
    /// </summary>
    public JimonTimeKind JimonTimeKind {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の特殊効果。
    /// </summary>
    public JimonEffect JimonEffect {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の背景設定。
    /// </summary>
    public JimonBackground JimonBackground {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の出力形式。
    /// </summary>
    public JimonNumberForm JimonNumberForm {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の開始番号。
    /// </summary>
    public JimonStartNumber JimonStartNumber {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の角度。
    /// </summary>
    public JimonAngle JimonAngle {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の文字列の色。
    /// </summary>
    public JimonColor JimonColor {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の文字列のスタイル。
    /// </summary>
    public JimonStyle JimonStyle {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の出力率。
    /// </summary>
    public JimonComposition JimonComposition {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の濃度。
    /// </summary>
    public JimonDensity JimonDensity {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のコントラスト。
    /// </summary>
    public JimonContrast JimonContrast {
      get; set;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の言語コード。
    /// </summary>
    public JimonLangcode JimonLangcode {
      get; set;
    }

    /// <summary>
    /// CopyGuardの有無情報。
    /// </summary>
    public CopyGuard CopyGuard {
      get; set;
    }

    /// <summary>
    /// PasswordCopyの有無情報。
    /// </summary>
    public PasswordCopy PasswordCopy {
      get; set;
    }

    /// <summary>
    /// PasswordCopyの設定キー。
    /// </summary>
    public PasswordCopyKey PasswordCopyKey {
      get; set;
    }

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public Jimon() {
      // Every member starts null, meaning that setting is absent. Clone relies on this, since it
      // assigns only the members that are non-null in the source and leaves the rest at this
      // initial null.
      JimonOn = null;
      JimonPattern = null;
      JimonPatternIndex = null;
      JimonDateKind = null;
      JimonTimeKind = null;
      JimonEffect = null;
      JimonBackground = null;
      JimonNumberForm = null;
      JimonStartNumber = null;
      JimonAngle = null;
      JimonColor = null;
      JimonStyle = null;
      JimonComposition = null;
      JimonDensity = null;
      JimonContrast = null;
      JimonLangcode = null;
      CopyGuard = null;
      PasswordCopy = null;
      PasswordCopyKey = null;
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public Jimon Clone() {
      // The copy starts as a new Jimon, so members that are null in the source stay null without
      // any assignment.
      Jimon clone = new Jimon();
      if(JimonOn != null) {
        // A non-null member is replaced by the result of its own Clone rather than by the same
        // reference, so setting a wrapper's Value on the copy leaves this object unchanged.
        clone.JimonOn = JimonOn.Clone();
      }
      if(JimonPattern != null) {
        clone.JimonPattern = JimonPattern.Clone();
      }
      if(JimonPatternIndex != null) {
        // JimonPatternIndex.Clone also clones its inner value list, which allocates a new array,
        // so Add or RemoveAt on the copy's list does not reach the source.
        clone.JimonPatternIndex = JimonPatternIndex.Clone();
      }
      if(JimonDateKind != null) {
        clone.JimonDateKind = JimonDateKind.Clone();
      }
      if(JimonTimeKind != null) {
        clone.JimonTimeKind = JimonTimeKind.Clone();
      }
      if(JimonEffect != null) {
        clone.JimonEffect = JimonEffect.Clone();
      }
      if(JimonBackground != null) {
        clone.JimonBackground = JimonBackground.Clone();
      }
      if(JimonNumberForm != null) {
        clone.JimonNumberForm = JimonNumberForm.Clone();
      }
      if(JimonStartNumber != null) {
        clone.JimonStartNumber = JimonStartNumber.Clone();
      }
      if(JimonAngle != null) {
        clone.JimonAngle = JimonAngle.Clone();
      }
      if(JimonColor != null) {
        clone.JimonColor = JimonColor.Clone();
      }
      if(JimonStyle != null) {
        clone.JimonStyle = JimonStyle.Clone();
      }
      if(JimonComposition != null) {
        clone.JimonComposition = JimonComposition.Clone();
      }
      if(JimonDensity != null) {
        clone.JimonDensity = JimonDensity.Clone();
      }
      if(JimonContrast != null) {
        clone.JimonContrast = JimonContrast.Clone();
      }
      if(JimonLangcode != null) {
        clone.JimonLangcode = JimonLangcode.Clone();
      }
      if(CopyGuard != null) {
        // The last three members follow the same rule: each is copied through its own Clone only
        // when it is present.
        clone.CopyGuard = CopyGuard.Clone();
      }
      if(PasswordCopy != null) {
        clone.PasswordCopy = PasswordCopy.Clone();
      }
      if(PasswordCopyKey != null) {
        clone.PasswordCopyKey = PasswordCopyKey.Clone();
      }
      // The returned object shares no wrapper or list objects with this one for the member types
      // defined in this file.
      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(Jimon obj) {
      // Because the parameter type is Jimon, this method is an overload chosen only when the
      // argument's static type is Jimon; a call through an object-typed argument uses the
      // inherited reference comparison. A null argument takes the else branch and yields false,
      // even when every member of this object is null.
      if(obj != null) {
        // Each member pair has three outcomes: if exactly one side is null, the method returns
        // false at once; if both are non-null, that member type's Equals decides; if both are
        // null, the pair counts as a match and the check moves on.
        if((JimonOn == null && obj.JimonOn != null) ||
           (JimonOn != null && obj.JimonOn == null)) {
          return false;
        }
        else if((JimonOn != null && obj.JimonOn != null)) {
          // The call is made on the argument's member, with this object's member as the parameter.
          // For the string wrappers below, this ends in an ordinal, case-sensitive string
          // comparison.
          if(obj.JimonOn.Equals(JimonOn) == false) {
            return false;
          }
        }

        // Members are checked in declaration order and the first difference ends the method, so
        // later members are not examined once a mismatch is found.
        if((JimonPattern == null && obj.JimonPattern != null) ||
           (JimonPattern != null && obj.JimonPattern == null)) {
          return false;
        }
        else if((JimonPattern != null && obj.JimonPattern != null)) {
          if(obj.JimonPattern.Equals(JimonPattern) == false) {
            return false;
          }
        }

        // For the pattern members, equality goes down to the element-by-element array comparison
        // in the value-list classes, so the same items in a different order are unequal.
        if((JimonPatternIndex == null && obj.JimonPatternIndex != null) ||
           (JimonPatternIndex != null && obj.JimonPatternIndex == null)) {
          return false;
        }
        else if((JimonPatternIndex != null && obj.JimonPatternIndex != null)) {
          if(obj.JimonPatternIndex.Equals(JimonPatternIndex) == false) {
            return false;
          }
        }

        if((JimonDateKind == null && obj.JimonDateKind != null) ||
           (JimonDateKind != null && obj.JimonDateKind == null)) {
          return false;
        }
        else if((JimonDateKind != null && obj.JimonDateKind != null)) {
          if(obj.JimonDateKind.Equals(JimonDateKind) == false) {
            return false;
          }
        }

        if((JimonTimeKind == null && obj.JimonTimeKind != null) ||
           (JimonTimeKind != null && obj.JimonTimeKind == null)) {
          return false;
        }
        else if((JimonTimeKind != null && obj.JimonTimeKind != null)) {
          if(obj.JimonTimeKind.Equals(JimonTimeKind) == false) {
            return false;
          }
        }

        if((JimonEffect == null && obj.JimonEffect != null) ||
           (JimonEffect != null && obj.JimonEffect == null)) {
          return false;
        }
        else if((JimonEffect != null && obj.JimonEffect != null)) {
          if(obj.JimonEffect.Equals(JimonEffect) == false) {
            return false;
          }
        }

        if((JimonBackground == null && obj.JimonBackground != null) ||
           (JimonBackground != null && obj.JimonBackground == null)) {
          return false;
        }
        else if((JimonBackground != null && obj.JimonBackground != null)) {
          if(obj.JimonBackground.Equals(JimonBackground) == false) {
            return false;
          }
        }

        if((JimonNumberForm == null && obj.JimonNumberForm != null) ||
           (JimonNumberForm != null && obj.JimonNumberForm == null)) {
          return false;
        }
        else if((JimonNumberForm != null && obj.JimonNumberForm != null)) {
          if(obj.JimonNumberForm.Equals(JimonNumberForm) == false) {
            return false;
          }
        }

        // The start number is compared as text, not as a number, so two values that parse to the
        // same integer can still be unequal.
        if((JimonStartNumber == null && obj.JimonStartNumber != null) ||
           (JimonStartNumber != null && obj.JimonStartNumber == null)) {
          return false;
        }
        else if((JimonStartNumber != null && obj.JimonStartNumber != null)) {
          if(obj.JimonStartNumber.Equals(JimonStartNumber) == false) {
            return false;
          }
        }

        if((JimonAngle == null && obj.JimonAngle != null) ||
           (JimonAngle != null && obj.JimonAngle == null)) {
          return false;
        }
        else if((JimonAngle != null && obj.JimonAngle != null)) {
          if(obj.JimonAngle.Equals(JimonAngle) == false) {
            return false;
          }
        }

        if((JimonColor == null && obj.JimonColor != null) ||
           (JimonColor != null && obj.JimonColor == null)) {
          return false;
        }
        else if((JimonColor != null && obj.JimonColor != null)) {
          if(obj.JimonColor.Equals(JimonColor) == false) {
            return false;
          }
        }

        if((JimonStyle == null && obj.JimonStyle != null) ||
           (JimonStyle != null && obj.JimonStyle == null)) {
          return false;
        }
        else if((JimonStyle != null && obj.JimonStyle != null)) {
          if(obj.JimonStyle.Equals(JimonStyle) == false) {
            return false;
          }
        }

        if((JimonComposition == null && obj.JimonComposition != null) ||
           (JimonComposition != null && obj.JimonComposition == null)) {
          return false;
        }
        else if((JimonComposition != null && obj.JimonComposition != null)) {
          if(obj.JimonComposition.Equals(JimonComposition) == false) {
            return false;
          }
        }

        if((JimonDensity == null && obj.JimonDensity != null) ||
           (JimonDensity != null && obj.JimonDensity == null)) {
          return false;
        }
        else if((JimonDensity != null && obj.JimonDensity != null)) {
          if(obj.JimonDensity.Equals(JimonDensity) == false) {
            return false;
          }
        }

        if((JimonContrast == null && obj.JimonContrast != null) ||
           (JimonContrast != null && obj.JimonContrast == null)) {
          return false;
        }
        else if((JimonContrast != null && obj.JimonContrast != null)) {
          if(obj.JimonContrast.Equals(JimonContrast) == false) {
            return false;
          }
        }

        if((JimonLangcode == null && obj.JimonLangcode != null) ||
           (JimonLangcode != null && obj.JimonLangcode == null)) {
          return false;
        }
        else if((JimonLangcode != null && obj.JimonLangcode != null)) {
          if(obj.JimonLangcode.Equals(JimonLangcode) == false) {
            return false;
          }
        }

        // The last three members use the same presence-then-content rule as the Jimon-prefixed
        // members above.
        if((CopyGuard == null && obj.CopyGuard != null) ||
           (CopyGuard != null && obj.CopyGuard == null)) {
          return false;
        }
        else if((CopyGuard != null && obj.CopyGuard != null)) {
          if(obj.CopyGuard.Equals(CopyGuard) == false) {
            return false;
          }
        }

        if((PasswordCopy == null && obj.PasswordCopy != null) ||
           (PasswordCopy != null && obj.PasswordCopy == null)) {
          return false;
        }
        else if((PasswordCopy != null && obj.PasswordCopy != null)) {
          if(obj.PasswordCopy.Equals(PasswordCopy) == false) {
            return false;
          }
        }

        if((PasswordCopyKey == null && obj.PasswordCopyKey != null) ||
           (PasswordCopyKey != null && obj.PasswordCopyKey == null)) {
          return false;
        }
        else if((PasswordCopyKey != null && obj.PasswordCopyKey != null)) {
          if(obj.PasswordCopyKey.Equals(PasswordCopyKey) == false) {
            return false;
          }
        }

      }
      else {
        return false;
      }
      // Reaching this point means every pair matched or was null on both sides. For example, two
      // newly constructed Jimon objects compare equal because all members are null on both sides.
      return true;
    }
  }

  /// <summary>
  /// JimonAngleタグのデータ
  /// </summary>
  public class JimonAngle {
    /// <summary>
    /// Holds the angle as text. Null means no value was set, and Equals treats null as distinct
    /// from every string.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonAngle() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonAngle Clone() {
      // Strings are immutable in .NET, so sharing the reference gives the copy an independent
      // value; assigning Value on either object later does not affect the other.
      JimonAngle clone = new JimonAngle();
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonAngle obj) {
      if(obj != null) {
        // A null value on exactly one side is a mismatch; null on both sides falls through to the
        // final true.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // When both values are present, string.Equals compares them ordinally and
          // case-sensitively, so for example "A" and "a" are unequal.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の角度。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        // Any string, including null, is accepted as given; no format or range check is made on
        // the angle text.
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonBackgroundタグのデータ
  /// </summary>
  public class JimonBackground {
    /// <summary>
    /// Same single-string pattern as JimonAngle: the text is stored as given, copied by reference
    /// and compared ordinally.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonBackground() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonBackground Clone() {
      JimonBackground clone = new JimonBackground();
      // The new wrapper is a separate object, so replacing Value on one instance leaves the other
      // instance's Value unchanged.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonBackground obj) {
      if(obj != null) {
        // Only a one-sided null is a mismatch; two null values compare equal.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の背景設定。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonColorタグのデータ
  /// </summary>
  public class JimonColor {
    /// <summary>
    /// Holds the color as raw text; nothing in this class checks or converts it.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonColor() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonColor Clone() {
      JimonColor clone = new JimonColor();
      // The copy gets the same immutable string, so the two wrappers stay independent once either
      // is reassigned.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonColor obj) {
      if(obj != null) {
        // Presence must match before content is compared; a null value never equals a non-null
        // one.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // The comparison is exact: it is case-sensitive and ignores culture.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の文字列の色。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonCompositionタグのデータ
  /// </summary>
  public class JimonComposition {
    /// <summary>
    /// Holds the composition setting as text, with no numeric parsing, so a value that looks like a
    /// rate is compared character by character.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonComposition() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonComposition Clone() {
      JimonComposition clone = new JimonComposition();
      // Copies the string reference into a new wrapper; the strings are immutable, so nothing
      // further is needed.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonComposition obj) {
      if(obj != null) {
        // If one side has a value and the other is null, the result is false.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Two present values must match exactly, character for character.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の出力率。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonContrastタグのデータ
  /// </summary>
  public class JimonContrast {
    /// <summary>
    /// Holds the contrast setting as text; any numeric meaning is outside this class.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonContrast() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonContrast Clone() {
      JimonContrast clone = new JimonContrast();
      // The new wrapper shares only the immutable string with this one.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonContrast obj) {
      if(obj != null) {
        // A one-sided null returns false; two nulls count as equal.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Text that differs only in case or in leading zeros is unequal here.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のコントラスト。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonDateKindタグのデータ
  /// </summary>
  public class JimonDateKind {
    /// <summary>
    /// Holds the date kind as raw text, stored and compared as given.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonDateKind() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonDateKind Clone() {
      JimonDateKind clone = new JimonDateKind();
      // Copying the reference is enough because the wrapped string cannot be changed in place.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonDateKind obj) {
      if(obj != null) {
        // Presence is checked first, so null and a non-null value never match.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Both present: ordinal comparison, so the two strings must match exactly.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の日付の種別。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonDensityタグのデータ
  /// </summary>
  public class JimonDensity {
    /// <summary>
    /// Holds the density setting as text, not as a number.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonDensity() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonDensity Clone() {
      JimonDensity clone = new JimonDensity();
      // The clone is a new wrapper around the same immutable string.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonDensity obj) {
      if(obj != null) {
        // A value missing on only one side makes the objects unequal.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Exact, case-sensitive comparison of the two strings.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の濃度。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonEffectタグのデータ
  /// </summary>
  public class JimonEffect {
    /// <summary>
    /// Holds the effect setting as raw text, with no checking in this class.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonEffect() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonEffect Clone() {
      JimonEffect clone = new JimonEffect();
      // A new wrapper is returned, so replacing its Value later does not affect this object.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonEffect obj) {
      if(obj != null) {
        // Returns false when only one side has a value, and true when neither does.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // When both are present, the strings must be identical.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の特殊効果。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonLangcodeタグのデータ
  /// </summary>
  public class JimonLangcode {
    /// <summary>
    /// Holds the language code as text exactly as supplied; no case folding is applied, so codes
    /// that differ only in case compare unequal.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonLangcode() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonLangcode Clone() {
      JimonLangcode clone = new JimonLangcode();
      // The string reference is shared, which is enough because strings are immutable.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonLangcode obj) {
      if(obj != null) {
        // One-sided null is a mismatch; both null is a match.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Ordinal comparison means the codes must match character for character, including case.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の言語コード。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonNumberFormタグのデータ
  /// </summary>
  public class JimonNumberForm {
    /// <summary>
    /// Holds the number form as raw text.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonNumberForm() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonNumberForm Clone() {
      JimonNumberForm clone = new JimonNumberForm();
      // Produces a separate wrapper object that shares only the immutable string.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonNumberForm obj) {
      if(obj != null) {
        // A value set on only one side makes the objects unequal.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Both present: the strings must match exactly.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の出力形式。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonOnタグのデータ
  /// </summary>
  public class JimonOn {
    /// <summary>
    /// Holds the on/off choice as a string, not a bool, so whatever text the caller assigns is kept
    /// and compared as is.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonOn() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonOn Clone() {
      JimonOn clone = new JimonOn();
      // The copy is a new wrapper; since strings are immutable, sharing the value does not couple
      // the two objects.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonOn obj) {
      if(obj != null) {
        // Null on exactly one side returns false; null on both sides is treated as equal.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Text that differs only in case is unequal here, because the comparison is ordinal.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の設定を行うかの有無情報。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonPatternタグのデータ
  /// </summary>
  public class JimonPattern {
    /// <summary>
    /// Holds the list wrapper, not the array itself. Null here means there is no list at all, which
    /// Equals treats differently from a list whose array is null or empty.
    /// </summary>
    private JimonPatternValueList m_JimonPatternValueList;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonPattern() {
      // Starts with no list; it must be assigned before items can be added through it.
      m_JimonPatternValueList = null;
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonPattern Clone() {
      JimonPattern clone = new JimonPattern();
      if(m_JimonPatternValueList != null) {
        // Delegates to JimonPatternValueList.Clone, which allocates a new array, so Add or
        // RemoveAt on the copy's list never changes this object's list.
        clone.JimonPatternValueList = m_JimonPatternValueList.Clone();
      }

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonPattern obj) {
      if(obj != null) {
        // List presence is compared first; when both lists exist, the element-by-element
        // comparison in JimonPatternValueList.Equals decides.
        if((m_JimonPatternValueList == null && obj.JimonPatternValueList != null) ||
           (m_JimonPatternValueList != null && obj.JimonPatternValueList == null)) {
          return false;
        }
        else if((m_JimonPatternValueList != null && obj.JimonPatternValueList != null)) {
          if(obj.JimonPatternValueList.Equals(m_JimonPatternValueList) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターンリスト。
    /// </summary>
    public JimonPatternValueList JimonPatternValueList {
      get {
        return m_JimonPatternValueList;
      }
      set {
        // Stores the caller's list object itself, so later Add calls made through either reference
        // affect the same list.
        m_JimonPatternValueList = value;
      }
    }
  }

  /// <summary>
  /// JimonPatternIndexタグのデータ
  /// </summary>
  public class JimonPatternIndex {
    /// <summary>
    /// Holds the list wrapper for the pattern selection; null means no list, distinct from a list
    /// with no items.
    /// </summary>
    private JimonPatternIndexValueList m_JimonPatternIndexValueList;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonPatternIndex() {
      // No list exists until one is assigned.
      m_JimonPatternIndexValueList = null;
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonPatternIndex Clone() {
      JimonPatternIndex clone = new JimonPatternIndex();
      if(m_JimonPatternIndexValueList != null) {
        // The nested Clone allocates a fresh array, so the copy's selection list can be edited on
        // its own.
        clone.JimonPatternIndexValueList = m_JimonPatternIndexValueList.Clone();
      }

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonPatternIndex obj) {
      if(obj != null) {
        // One side with a list and the other without is unequal; two lists go on to an
        // element-wise comparison.
        if((m_JimonPatternIndexValueList == null && obj.JimonPatternIndexValueList != null) ||
           (m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList == null)) {
          return false;
        }
        else if((m_JimonPatternIndexValueList != null && obj.JimonPatternIndexValueList != null)) {
          if(obj.JimonPatternIndexValueList.Equals(m_JimonPatternIndexValueList) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターン選択リスト。
    /// </summary>
    public JimonPatternIndexValueList JimonPatternIndexValueList {
      get {
        return m_JimonPatternIndexValueList;
      }
      set {
        // The assigned list is shared rather than copied, so changes made through the caller's
        // reference are visible here.
        m_JimonPatternIndexValueList = value;
      }
    }
  }

  /// <summary>
  /// JimonPatternIndex/ValueListタグのデータ
  /// </summary>
  public class JimonPatternIndexValueList {
    /// <summary>
    /// Backing array for the Value elements. It stays null until Add or the Value setter supplies
    /// one, and RemoveAt can leave it as a zero-length array, which Equals does not treat as equal
    /// to null.
    /// </summary>
    private string[] m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonPatternIndexValueList() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonPatternIndexValueList Clone() {
      JimonPatternIndexValueList clone = new JimonPatternIndexValueList();
      if(m_Value != null) {
        // Allocates a new array of the same length and copies every slot, null slots included, so
        // the clone's array can change without affecting this one. The strings themselves are
        // shared because they are immutable.
        clone.Value = new string[m_Value.Length];
        for(int i = 0; i < m_Value.Length; i++) {
          clone.Value[i] = m_Value[i];
        }
      }
      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonPatternIndexValueList obj) {
      if(obj != null) {
        if(obj != null) {
          // A null array on one side and any array on the other, even a zero-length one, is a
          // mismatch. For example, a list emptied by RemoveAt does not equal a newly constructed
          // list.
          if((m_Value == null && obj.Value != null) ||
             (m_Value != null && obj.Value == null)) {
            return false;
          }
          if(m_Value != null && obj.Value != null) {
            // Different lengths are unequal before any element is read, which also keeps the loop
            // below from indexing past the end of obj.Value.
            if(m_Value.Length != obj.Value.Length) {
              return false;
            }
            for(int i = 0; i < m_Value.Length; i++) {
              // Elements are compared by position, so the same strings in a different order are
              // unequal, and a null slot matches only a null slot.
              if((m_Value[i] == null && obj.Value[i] != null) ||
                 (m_Value[i] != null && obj.Value[i] == null)) {
                return false;
              }
              else if((m_Value[i] != null && obj.Value[i] != null)) {
                if(obj.Value[i].Equals(m_Value[i]) == false) {
                  return false;
                }
              }
            }
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 配列の最後に要素を追加します。
    /// </summary>
    public int Add(string target) {
      // With no array yet, the list starts from an empty one, so the first Add produces a
      // one-element array and returns index 0.
      if(m_Value == null) {
        m_Value = new string[0];
      }
      // Each Add allocates an array one slot longer and copies the old slots, so n successive adds
      // copy O(n²) elements in total. Null slots remain null in the new array.
      string[] tmpArray = new string[m_Value.Length + 1];
      for(int i = 0; i < m_Value.Length; i++) {
        if(m_Value[i] != null) {
          tmpArray[i] = m_Value[i];
        }
      }
      // The new item goes in the last slot and may itself be null.
      tmpArray[m_Value.Length] = target;
      m_Value = tmpArray;
      // Returns the index of the added item; for example, adding to a two-element list yields 2.
      return m_Value.Length - 1;
    }

    /// <summary>
    /// 配列の指定したインデックスから要素を削除します。
    /// </summary>
    public void RemoveAt(int target) {
      // With no array there is nothing to remove, so the call leaves the list as it is.
      if(m_Value == null) {
        return;
      }
      // An out-of-range index, negative or at least the length, is ignored without throwing, and
      // the array is left unchanged.
      if(target < 0 || target >= m_Value.Length) {
        return;
      }
      int tmpIndex = 0;
      // Builds an array one slot shorter. Example: RemoveAt(1) on [a, b, c]: i=0 copies a to slot
      // 0, i=1 is skipped, i=2 copies c to slot 1, giving [a, c].
      string[] tmpArray = new string[m_Value.Length - 1];
      for(int i = 0; i < m_Value.Length; i++) {
        if(target != i) {
          if(m_Value[i] != null) {
            if(tmpIndex < tmpArray.Length){
              tmpArray[tmpIndex] = m_Value[i];
            }
          }
          // tmpIndex advances for every kept slot, null ones included, so a null element keeps its
          // position relative to the others.
          tmpIndex++;
        }
      }
      // Removing the only element leaves a zero-length array, not null.
      m_Value = tmpArray;
    }

    /// <summary>
    /// 配列の要素数を返します。(入力用に使用するのは非推奨)
    /// </summary>
    public string ArraySize {
      // Assigned values are discarded, so the reported count always comes from the array itself.
      // Because the property has a setter, XmlSerializer treats it as read/write: it writes the
      // count and ignores it on reading.
      set {
        return;
      }
      get {
        // Reports the count as a decimal string: "0" when there is no array, otherwise the array
        // length, for example "3" after three Adds to a new list.
        if(m_Value == null) {
          return "0";
        }
        return m_Value.Length.ToString();
      }
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターン選択リスト。
    /// </summary>

    [System.Xml.Serialization.XmlElement("Value")]
    public string[] Value {
      // The XmlElement attribute on this property makes XmlSerializer write each item as its own
      // Value element directly inside the list element, with no separate array wrapper; reading
      // collects those elements back into this array.
      get {
        return m_Value;
      }
      set {
        // Keeps the caller's array itself, so later writes to that array show up here until Add or
        // RemoveAt replaces it with a new one.
        m_Value = value;
      }

    }
  }

  /// <summary>
  /// JimonPattern/ValueListタグのデータ
  /// </summary>
  public class JimonPatternValueList {
    /// <summary>
    /// Backing array for the pattern items; null until first assigned or added to, and kept
    /// distinct from a zero-length array by Equals.
    /// </summary>
    private string[] m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonPatternValueList() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonPatternValueList Clone() {
      JimonPatternValueList clone = new JimonPatternValueList();
      if(m_Value != null) {
        // Copies slot by slot into a new array of equal length, so the two lists can be edited
        // independently afterwards.
        clone.Value = new string[m_Value.Length];
        for(int i = 0; i < m_Value.Length; i++) {
          clone.Value[i] = m_Value[i];
        }
      }
      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonPatternValueList obj) {
      if(obj != null) {
        if(obj != null) {
          // Null versus any array, including an empty one, is unequal.
          if((m_Value == null && obj.Value != null) ||
             (m_Value != null && obj.Value == null)) {
            return false;
          }
          if(m_Value != null && obj.Value != null) {
            // The length check runs before the loop so that obj.Value is never indexed out of
            // range.
            if(m_Value.Length != obj.Value.Length) {
              return false;
            }
            for(int i = 0; i < m_Value.Length; i++) {
              // Position matters: the same items in a different order compare unequal, and a null
              // item matches only a null item.
              if((m_Value[i] == null && obj.Value[i] != null) ||
                 (m_Value[i] != null && obj.Value[i] == null)) {
                return false;
              }
              else if((m_Value[i] != null && obj.Value[i] != null)) {
                if(obj.Value[i].Equals(m_Value[i]) == false) {
                  return false;
                }
              }
            }
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 配列の最後に要素を追加します。
    /// </summary>
    public int Add(string target) {
      if(m_Value == null) {
        // The first Add on an empty list turns it into a one-item array and returns 0.
        m_Value = new string[0];
      }
      // Every call reallocates and copies, so cost grows with the list length each time.
      string[] tmpArray = new string[m_Value.Length + 1];
      for(int i = 0; i < m_Value.Length; i++) {
        if(m_Value[i] != null) {
          tmpArray[i] = m_Value[i];
        }
      }
      tmpArray[m_Value.Length] = target;
      m_Value = tmpArray;
      // Returns the index of the new last item, which is always the previous length.
      return m_Value.Length - 1;
    }

    /// <summary>
    /// 配列の指定したインデックスから要素を削除します。
    /// </summary>
    public void RemoveAt(int target) {
      if(m_Value == null) {
        return;
      }
      // An invalid index leaves the list as it was instead of raising an error.
      if(target < 0 || target >= m_Value.Length) {
        return;
      }
      int tmpIndex = 0;
      // Example: RemoveAt(0) on [x, y] keeps only y, which moves to slot 0, and the result has
      // length 1.
      string[] tmpArray = new string[m_Value.Length - 1];
      for(int i = 0; i < m_Value.Length; i++) {
        if(target != i) {
          if(m_Value[i] != null) {
            if(tmpIndex < tmpArray.Length){
              tmpArray[tmpIndex] = m_Value[i];
            }
          }
          // Counting null slots too keeps each remaining item at its original relative position.
          tmpIndex++;
        }
      }
      // The old array is replaced, so a reference the caller obtained earlier through Value still
      // shows the old contents.
      m_Value = tmpArray;
    }

    /// <summary>
    /// 配列の要素数を返します。(入力用に使用するのは非推奨)
    /// </summary>
    public string ArraySize {
      set {
        // Writes are ignored; the count is always derived from the current array.
        return;
      }
      get {
        // Returns "0" both for a missing array and for an emptied one, although Equals tells those
        // two cases apart.
        if(m_Value == null) {
          return "0";
        }
        return m_Value.Length.ToString();
      }
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報のパターンリスト。
    /// </summary>

    [System.Xml.Serialization.XmlElement("Value")]
    public string[] Value {
      // Through the XmlElement attribute, each item is serialized as a separate Value element
      // rather than inside a wrapper element.
      get {
        return m_Value;
      }
      set {
        // The array is stored by reference, so the caller and this list share it until Add or
        // RemoveAt reallocates it.
        m_Value = value;
      }

    }
  }

  /// <summary>
  /// JimonStartNumberタグのデータ
  /// </summary>
  public class JimonStartNumber {
    /// <summary>
    /// Holds the start number as a string, so no numeric parsing or range check happens; Equals
    /// compares it as text, so "1" and "01" are unequal.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonStartNumber() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonStartNumber Clone() {
      JimonStartNumber clone = new JimonStartNumber();
      // Sharing the immutable string is enough to make the copy independent.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonStartNumber obj) {
      if(obj != null) {
        // A start number set on only one side is a mismatch; both unset is a match.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // Text comparison only, so values that look numerically equal can still differ.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の開始番号。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }

  /// <summary>
  /// JimonStyleタグのデータ
  /// </summary>
  public class JimonStyle {
    /// <summary>
    /// Holds the text style setting as a raw string.
    /// </summary>
    private string m_Value;

    /// <summary>
    /// オブジェクトを初期化します。
    /// </summary>
    public JimonStyle() {
    }

    /// <summary>
    /// オブジェクトの複製を行い、複製したデータを返却します。
    /// </summary>
    public JimonStyle Clone() {
      JimonStyle clone = new JimonStyle();
      // A new wrapper holding the same immutable string.
      clone.Value = m_Value;

      return clone;
    }

    /// <summary>
    /// 指定オブジェクトとの比較を行います。
    /// </summary>
    /// <param name="obj">比較するオブジェクト。</param>
    public bool Equals(JimonStyle obj) {
      if(obj != null) {
        // Presence must match on both sides before the values are compared.
        if((m_Value == null && obj.Value != null) ||
           (m_Value != null && obj.Value == null)) {
          return false;
        }
        else if((m_Value != null && obj.Value != null)) {
          // The last of the wrappers here, using the same ordinal, case-sensitive comparison as
          // the rest.
          if(obj.Value.Equals(m_Value) == false) {
            return false;
          }
        }
      }
      else {
        return false;
      }
      return true;
    }

    /// <summary>
    /// 下スキャン・プリント画像付加情報の文字列のスタイル。
    /// </summary>
    public string Value {
      get {
        return m_Value;
      }
      set {
        m_Value = value;
      }
    }
  }
}
