namespace PkgRes {

  /// <summary>
  /// Quest ids the share screen reads: whether an ending is unlocked, and the {U} count of the
  /// share text. Both are the unlock-ending quest.
  /// </summary>
  public enum QuestCondiKey {
    EndingFinished = QuestId.UnlockEnding,
    QuestProgress = QuestId.UnlockEnding,
  }

}
