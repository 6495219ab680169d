using System;

namespace JetBrains.Annotations {
  /// <summary>
  /// Indicates how parameters marked with <see cref="CollectionAccessType"/> are accessed. 
  /// </summary>
  [Flags]
  enum CollectionAccessType {
    /// <summary>
    /// Indicates that method reads or otherwise processes the collection without modifying the
    /// collection or its content.
    /// </summary>
    Read = 1,

    /// <summary>
    /// Indicates that the method modifies content of the collection without modifying the 
    /// collection itself (the method is assuming the underlying storage of the collection is fixed).
    /// </summary>
    ModifyExistingContent = 2,

    /// <summary>
    /// Indicates that the method modifies the collection itself by invoking <see cref="ICollection{T}.Add"/>
    /// or similar method.
    /// </summary>
    UpdatedContent = 4 | ModifyExistingContent,

    /// <summary>
    /// Default value is when a method either does not access the collection argument at all,
    /// or it is unknown how such access is performed (for example the method retrieves the collection
    /// element and passes it around).
    /// </summary>
    None = 0
  }

  /// <summary>
  /// Specifies the kind of the symbol which must be used. This enumeration supports bitwise combinations
  /// of values. When symbol should be used in all contexts, specify <see cref="ImplicitUseKindFlags.Default"/>,
  /// which is a combination of <see cref="ImplicitUseKindFlags.Access"/>, <see cref="ImplicitUseKindFlags.Assign"/>
  /// and <see cref="ImplicitUseKindFlags.InstantiatedWithFixedConstructorSignature"/>.
  /// </summary>
  [Flags]
  enum ImplicitUseKindFlags {
    /// <summary>
    /// Symbol reads are considered as "usages" when such symbols are not explicitly read from
    /// in source code.
    /// </summary>
    Access = 1,

    /// <summary>
    /// Symbol assignments are considered as "usages" when such symbols not explicitly assigned to
    /// in source code.
    /// </summary>
    Assign = 2,

  /// <summary>
    /// Symbol instantiation with constructor having a fixed signature. Constructors accepting optional arguments
    /// are not considered as "instantiated with fixed signature", eg. constructors with required parameters and
    /// optional parameters.
  /// </summary>
  InstantiatedWithFixedConstructorSignature = 4,

    /// <summary>
    /// Symbol instantiation no matter constructor signature. This includes presence of optional parameters,
    /// undefined constructors (will be used in case of assignments).
  /// </summary>
  InstantiatedNoFixedConstructorSignature = 8,

    /// <summary>
    /// Default bitwise combination of <see cref="Access"/>, <see cref="Assign"/> and
    /// <see cref="InstantiatedWithFixedConstructorSignature"/>.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature
  }

  /// <summary>
  /// Specify what is considered to be used implicitly when marked with
  /// <see cref="MeansImplicitUseAttribute"/> or <see cref="UsedImplicitlyAttribute"/>.
  /// </summary>
  [Flags]
  enum ImplicitUseTargetFlags {
    /// <summary>
    /// Members of entity marked with attribute are considered used.
    /// </summary>
    Members = 2,

    /// <summary>
    /// Entity marked with attribute and all its members considered used.
    /// </summary>
    WithMembers = Itself | Members,

    /// <summary>
    /// Entity marked with attribute is considered used.
    /// </summary>
    Itself = 1,

    /// <summary>
    /// This is a default value.
    /// </summary>
    Default = Itself
  }

  enum AssertionConditionType {
    /// <summary>Indicates that the marked parameter should be evaluated to true</summary>
    IS_TRUE = 0,
    /// <summary>Indicates that the marked parameter should be evaluated to false</summary>
    IS_FALSE = 1,
    /// <summary>Indicates that the marked parameter should be evaluated to null value</summary>
    IS_NULL = 2,
    /// <summary>Indicates that the marked parameter should be evaluated to not null value</summary>
    IS_NOT_NULL = 3,
  }
}
