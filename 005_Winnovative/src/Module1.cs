internal partial class Module1
{
 /// <summary>
 /// Stores a load-failure message in the module's handle slot, then increments Module1.bmv and runs
 /// Module1.d. The slot must already hold a GCHandle from ConstructModuleHandle, because
 /// SetHandleTarget reads that handle back from it. If anything throws, Module1.a receives the
 /// module only when the increment has already happened. Module1.a then receives the stored
 /// message, together with the exception, or with null when the thrown object is not an Exception.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
 internal static unsafe void InitializeModule(global::NativeModuleHandle* module)
{
 // Records whether bmv was incremented, so the catch blocks know whether to pass the module itself
 // to Module1.a.
 bool initialized = false;
 // Marks the following try as a constrained execution region, so its handlers are prepared before
 // the protected code runs.
 global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
 try
 {
  // The message becomes the GCHandle's target, which lets either catch block read it back later
  // through GetHandleTarget.
  Module1.SetHandleTarget((global::HandleSlot*)module, "The C++ module failed to load.\n");
  global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
  // With an empty try, the work sits in the finally block, so the increment and the flag
  // assignment are not split by an asynchronous exception.
  try
  {
  }
  finally
  {
   global::System.Threading.Interlocked.Increment(ref Module1.bmv);
   initialized = true;
  }
  // Runs only after the counter and the flag are set, so if Module1.d throws, the catch sees
  // initialized as true.
  Module1.d(module);
 }
 catch (global::System.Exception ex)
 {
  if (initialized)
  {
   Module1.a(module, ex);
  }
  // Reads back the message that SetHandleTarget stored before anything else in the try could fail.
  Module1.a(Module1.GetHandleTarget((global::HandleSlot*)module), ex);
 }
 catch
 {
  if (initialized)
  {
   Module1.a(module, (global::System.Exception)null);
  }
  // This catch takes thrown objects that are not Exception instances, so null is passed where the
  // exception would go.
  Module1.a(Module1.GetHandleTarget((global::HandleSlot*)module), (global::System.Exception)null);
 }
}

 /// <summary>
 /// Treats the module handle's storage as a handle slot, fills it with a fresh GCHandle and returns
 /// the same pointer. Pair each call with DestroyModuleHandle.
 /// </summary>
 internal static unsafe global::NativeModuleHandle* ConstructModuleHandle(global::NativeModuleHandle* module)
{
 Module1.AllocHandleSlot((global::HandleSlot*)module);
 return module;
}

 /// <summary>
 /// Frees the slot's GCHandle and leaves the slot holding 0. After this, SetHandleTarget and
 /// GetHandleTarget must not be used on the module.
 /// </summary>
 internal static unsafe void DestroyModuleHandle(global::NativeModuleHandle* module)
{
 Module1.FreeHandleSlot((global::HandleSlot*)module);
}

 /// <summary>
 /// Allocates a normal GCHandle with no target and writes its IntPtr value as a 32-bit int into the
 /// slot's first four bytes. Because the value is cast to int, this slot layout assumes 4-byte
 /// handle values.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe global::HandleSlot* AllocHandleSlot(global::HandleSlot* slot)
{
 global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
 *(int*)slot = (int)intPtr.ToPointer();
 return slot;
}

 /// <summary>
 /// Rebuilds the GCHandle from the stored int and frees it. The slot is then zeroed, so it no
 /// longer holds the released handle value.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe void FreeHandleSlot(global::HandleSlot* slot)
{
 global::System.IntPtr handlePointer = new global::System.IntPtr(*(int*)slot);
 global::System.Runtime.InteropServices.GCHandle gcHandle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
 gcHandle.Free();
 *(int*)slot = 0;
}

 /// <summary>
 /// Replaces the handle's target with message. The handle keeps the string reachable until the
 /// target changes or the handle is freed. The slot is returned so calls can be chained.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe global::HandleSlot* SetHandleTarget(global::HandleSlot* slot, string message)
{
 global::System.IntPtr handlePointer = new global::System.IntPtr(*(int*)slot);
 global::System.Runtime.InteropServices.GCHandle gcHandle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
 gcHandle.Target = message;
 return slot;
}

 /// <summary>
 /// Returns the handle's target cast to string. This is null when nothing has been set since
 /// AllocHandleSlot, which allocated the handle with a null target.
 /// </summary>
 internal static unsafe string GetHandleTarget(global::HandleSlot* slot)
{
 global::System.IntPtr handlePointer = new global::System.IntPtr(*(int*)slot);
 global::System.Runtime.InteropServices.GCHandle gcHandle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
 return (string)gcHandle.Target;
}

 /// <summary>
 /// Passes the address of the static method u, as a function pointer, to Module1.a.
 /// </summary>
 internal static unsafe void RegisterExitHandler()
{
 Module1.a((delegate*<void>)(&u));
}

 /// <summary>
 /// Calls Module1.x only when Module1.w reports false, then asks w again. A false result therefore
 /// means w was still false after x ran. The return value is marshaled as a single byte.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
 internal static bool EnsureInitialized()
{
 if (!Module1.w())
 {
  Module1.x();
 }
 return Module1.w();
}

 /// <summary>
 /// Allocates a 128-byte unmanaged block when EnsureInitialized succeeds. bni and bnh both start at
 /// the block, and bng is set to 32; 32 entries times 4 bytes gives the 128. The method returns 1
 /// in that case, and otherwise returns 0 with all three fields left untouched.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe int InitializeExitList()
{
 bool flag = Module1.EnsureInitialized();
 int result = 0;
 if (flag)
 {
  Module1.bni = (delegate*<void>*)global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128).ToPointer();
  Module1.bnh = (delegate*<void>*)Module1.bni;
  Module1.bng = 32u;
  result = 1;
 }
 return result;
}

 /// <summary>
 /// Does the same as InitializeExitList for bnf, bnj and bnc. It returns 1 even when
 /// EnsureInitialized fails, and in that case nothing is allocated.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe int InitializeOnExitList()
{
 bool flag = Module1.EnsureInitialized();
 if (flag)
 {
  Module1.bnf = (delegate*<void>*)global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128).ToPointer();
  Module1.bnj = (delegate*<void>*)Module1.bnf;
  Module1.bnc = 32u;
 }
 return 1;
}

 /// <summary>
 /// Reads a 32-bit handle value. Zero yields null; any other value is turned back into a GCHandle
 /// and returned boxed, since GCHandle is a struct.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe global::System.ValueType GetHandleValue(global::HandleValue* value)
{
 uint num = (uint)(*(int*)value);
 bool flag = num == 0;
 global::System.ValueType result;
 if (flag)
 {
  result = null;
 }
 else
 {
  global::System.IntPtr intPtr = (nint)num;
  result = (global::System.ValueType)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
 }
 return result;
}

 /// <summary>
 /// Returns the runtime handle of the module that contains ModuleAnchor, which
 /// ResolveFunctionPointer uses to resolve method tokens.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static global::System.ModuleHandle GetModuleHandle()
{
 return typeof(global::ModuleAnchor).Module.ModuleHandle;
}

 /// <summary>
 /// Treats the incoming pointer's value as a metadata token and resolves it to a method in this
 /// module. It returns that method's native entry point as a function pointer.
 /// </summary>
 [global::System.Diagnostics.DebuggerStepThrough]
 internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> fn_ptr)
{
 global::System.IntPtr functionPointer = Module1.GetModuleHandle().ResolveMethodHandle((int)(void*)fn_ptr).GetFunctionPointer();
 return (delegate*<void*>)functionPointer.ToPointer();
}

 /// <summary>
 /// Always passes the block to Module1.b. Bit 0 of flags decides whether the block pointer is also
 /// passed to Module1.c: flags 1 runs both calls, flags 0 runs only b. The pointer is returned
 /// either way.
 /// </summary>
 internal static unsafe void* DestroyLayoutBlock(global::LayoutBlock* block, uint flags)
{
 Module1.b(block);
 bool flag = (flags & 1) != 0;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.c((void*)block);
 }
 return (void*)block;
}

 /// <summary>
 /// A ByteBuffer keeps its length as an int at offset 0 and its data pointer at offset 4. The other
 /// methods here read the data pointer at that same offset 4.
 /// </summary>
 internal static unsafe int GetBufferLength(global::ByteBuffer* buffer)
{
 return *(int*)buffer;
}

 /// <summary>
 /// Reinterprets the int at offset 4 as a pointer, which assumes 4-byte pointers, as the rest of
 /// these layouts do.
 /// </summary>
 internal static unsafe sbyte* GetBufferData(global::ByteBuffer* buffer)
{
 return (sbyte*)(*(int*)((nint)buffer + 4));
}

 /// <summary>
 /// A CharTable holds its type tag in its first int, and its payload at offset 8. InitNone writes
 /// tag 13, which no Is* test here checks for.
 /// </summary>
 internal static unsafe global::CharTable* InitNone(global::CharTable* value)
{
 *(int*)value = 13;
 return value;
}

 /// <summary>
 /// Tag 5 is the same tag that IsNull tests for and that the lookups below write when nothing is
 /// found.
 /// </summary>
 internal static unsafe global::CharTable* InitNull(global::CharTable* value)
{
 *(int*)value = 5;
 return value;
}

 internal static unsafe int IsString(global::CharTable* value)
{
 return (*(int*)value != 3) ? 0 : 1;
}

 internal static unsafe int IsDictionary(global::CharTable* value)
{
 return (*(int*)value != 7) ? 0 : 1;
}

 /// <summary>
 /// Reads the ByteBuffer pointer at offset 8 without checking the tag, so callers should test
 /// IsString first.
 /// </summary>
 internal static unsafe global::ByteBuffer* GetString(global::CharTable* value)
{
 return (global::ByteBuffer*)(*(int*)((nint)value + 8));
}

 /// <summary>
 /// The dictionary pointer also sits at offset 8. SetDictionaryEntry and both lookups read it
 /// without checking the tag.
 /// </summary>
 internal static unsafe global::NativeCallback* GetDictionary(global::CharTable* value)
{
 return (global::NativeCallback*)(*(int*)((nint)value + 8));
}

 /// <summary>
 /// Zeroes all 32 bytes of the block as eight ints.
 /// </summary>
 internal static unsafe global::LayoutBlock* InitLayoutBlock(global::LayoutBlock* block)
{
 *(int*)block = 0;
 *(int*)((nint)block + 4) = 0;
 *(int*)((nint)block + 8) = 0;
 *(int*)((nint)block + 12) = 0;
 *(int*)((nint)block + 16) = 0;
 *(int*)((nint)block + 20) = 0;
 *(int*)((nint)block + 24) = 0;
 *(int*)((nint)block + 28) = 0;
 return block;
}

 /// <summary>
 /// Same flag rule as DestroyLayoutBlock: Module1.i always runs, and bit 0 of flags decides whether
 /// Module1.c also receives the state.
 /// </summary>
 internal static unsafe void* DestroyOutputState(global::OutputState* state, uint flags)
{
 Module1.i(state);
 bool flag = (flags & 1) != 0;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.c((void*)state);
 }
 return (void*)state;
}

 /// <summary>
 /// Passes the state to Module1.b, then also to Module1.c when bit 0 of flags is set, the same
 /// pattern as DestroyLayoutBlock.
 /// </summary>
 internal static unsafe void* DestroyFilterState(global::FilterState* state, uint flags)
{
 Module1.b(state);
 bool flag = (flags & 1) != 0;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.c((void*)state);
 }
 return (void*)state;
}

 /// <summary>
 /// Zeroes three ints. The data pointer sits at offset 0 and the length at offset 8; offset 4 is
 /// not read by any method here.
 /// </summary>
 internal static unsafe global::ByteBuffer2* InitByteBuffer2(global::ByteBuffer2* buffer)
{
 *(int*)buffer = 0;
 *(int*)((nint)buffer + 4) = 0;
 *(int*)((nint)buffer + 8) = 0;
 return buffer;
}

 internal static unsafe byte* GetByteBuffer2Data(global::ByteBuffer2* buffer)
{
 return (byte*)(*(int*)buffer);
}

 internal static unsafe int GetByteBuffer2Length(global::ByteBuffer2* buffer)
{
 return *(int*)((nint)buffer + 8);
}

 /// <summary>
 /// An ElementBuffer stores its count at offset 8, and DestroyElementBuffer reads its data pointer
 /// from offset 0.
 /// </summary>
 internal static unsafe int GetElementBufferCount(global::ElementBuffer* buffer)
{
 return *(int*)((nint)buffer + 8);
}

 /// <summary>
 /// Tag 1 with the int payload at offset 8. GetNumber and IsNumber treat this tag as numeric.
 /// </summary>
 internal static unsafe global::CharTable* InitInteger(global::CharTable* value, int number)
{
 *(int*)value = 1;
 *(int*)((nint)value + 8) = number;
 return value;
}

 /// <summary>
 /// Tag 2 with an 8-byte double at offset 8, so a CharTable needs at least 16 bytes, matching the
 /// 16-byte stride FreeValueArray uses.
 /// </summary>
 internal static unsafe global::CharTable* InitReal(global::CharTable* value, double number)
{
 *(int*)value = 2;
 *(double*)((nint)value + 8) = number;
 return value;
}

 /// <summary>
 /// Tag 4. The result of Module1.a(name) is stored as a 32-bit pointer and handed back unchanged by
 /// GetName.
 /// </summary>
 internal static unsafe global::CharTable* InitName(global::CharTable* value, sbyte* name)
{
 *(int*)value = 4;
 *(int*)((nint)value + 8) = (int)Module1.a(name);
 return value;
}

 internal static unsafe int IsInteger(global::CharTable* value)
{
 return (*(int*)value != 1) ? 0 : 1;
}

 /// <summary>
 /// Only tags 1 (integer) and 2 (real) count as numbers; every other tag gives 0.
 /// </summary>
 internal static unsafe int IsNumber(global::CharTable* value)
{
 int result = *(int*)value;
 switch (result)
 {
 case 1:
 case 2:
  result = 1;
  break;
 default:
  result = 0;
  break;
 }
 return result;
}

 internal static unsafe int IsName(global::CharTable* value)
{
 return (*(int*)value != 4) ? 0 : 1;
}

 internal static unsafe int IsNull(global::CharTable* value)
{
 return (*(int*)value != 5) ? 0 : 1;
}

 internal static unsafe int IsArray(global::CharTable* value)
{
 return (*(int*)value != 6) ? 0 : 1;
}

 internal static unsafe int IsReference(global::CharTable* value)
{
 return (*(int*)value != 9) ? 0 : 1;
}

 internal static unsafe int GetInteger(global::CharTable* value)
{
 return *(int*)((nint)value + 8);
}

 /// <summary>
 /// Tag 1 widens the stored int, so InitInteger(v, 7) reads back as 7.0. Any other tag reads the
 /// eight bytes at offset 8 as a double, so check IsNumber before calling.
 /// </summary>
 internal static unsafe double GetNumber(global::CharTable* value)
{
 bool flag = *(int*)value == 1;
 double result;
 if (flag)
 {
  result = *(int*)((nint)value + 8);
 }
 else
 {
  result = *(double*)((nint)value + 8);
 }
 return result;
}

 internal static unsafe sbyte* GetName(global::CharTable* value)
{
 return (sbyte*)(*(int*)((nint)value + 8));
}

 internal static unsafe global::ValueArray* GetArray(global::CharTable* value)
{
 return (global::ValueArray*)(*(int*)((nint)value + 8));
}

 /// <summary>
 /// Forwards to GetValueArrayItem using the array pointer at offset 8, so the bounds check and
 /// reference resolution happen there.
 /// </summary>
 internal static unsafe global::CharTable* GetArrayItem(global::CharTable* value, int index, global::CharTable* result)
{
 return Module1.GetValueArrayItem((global::ValueArray*)(*(int*)((nint)value + 8)), index, result);
}

 internal static unsafe void SetDictionaryEntry(global::CharTable* value, sbyte* key, global::CharTable* entryValue)
{
 Module1.b((global::NativeCallback*)(*(int*)((nint)value + 8)), key, entryValue);
}

 internal static unsafe global::CharTable* LookupDictionary(global::CharTable* value, sbyte* key, global::CharTable* result)
{
 return Module1.a((global::NativeCallback*)(*(int*)((nint)value + 8)), key, result);
}

 /// <summary>
 /// Module1.a looks up the key and gives back an entry pointer or null. On a hit, the value stored
 /// at offset 8 of the entry goes to Module1.a together with result. On a miss, result is tagged 5
 /// (null) and returned.
 /// </summary>
 internal static unsafe global::CharTable* LookupDictionaryRaw(global::CharTable* value, sbyte* key, global::CharTable* result)
{
 global::MemberEntry* entry = Module1.a((global::NativeCallback*)(*(int*)((nint)value + 8)), key);
 bool flag = entry != null;
 global::CharTable* found;
 if (flag)
 {
  found = Module1.a((global::CharTable*)((nint)entry + 8), result);
 }
 else
 {
  *(int*)result = 5;
  found = result;
 }
 return found;
}

 /// <summary>
 /// Doubles start at byte 1464 of the state and are 8 bytes apart; for example, index 2 reads at
 /// byte 1480. A byte index limits the reach to entries 0 through 255.
 /// </summary>
 internal static unsafe double GetStateValue(global::RandomState* state, byte index)
{
 return *(double*)(index * 8 + (nint)state + 1464);
}

 /// <summary>
 /// An ErrorInfo keeps its code at offset 0 and a double at offset 8, which GetErrorValue reads.
 /// </summary>
 internal static unsafe global::ErrorCode GetErrorCode(global::ErrorInfo* error)
{
 return (global::ErrorCode)(*(int*)error);
}

 internal static unsafe double GetErrorValue(global::ErrorInfo* error)
{
 return *(double*)((nint)error + 8);
}

 /// <summary>
 /// Walks the table's owned parts: a ByteBuffer at 12, an embedded CharTable at 16 passed to bql, a
 /// ByteBuffer at 32, and an ErrorInfo at 76. Pointer fields holding 0 are skipped. The table
 /// pointer itself is not passed to any release call.
 /// </summary>
 internal static unsafe void FreeResultTable(global::ResultTable* table)
{
 bool flag = *(int*)((nint)table + 12) != 0;
 bool flag2 = flag;
 if (flag2)
 {
  global::ByteBuffer* buffer = (global::ByteBuffer*)(*(int*)((nint)table + 12));
  // The data pointer is read from the buffer and handed over before the buffer itself, while the
  // buffer is still intact.
  Module1.c((void*)(*(int*)((nint)buffer + 4)));
  Module1.c((void*)buffer);
 }
 Module1.bql((global::CharTable*)((nint)table + 16));
 bool flag3 = *(int*)((nint)table + 32) != 0;
 bool flag4 = flag3;
 if (flag4)
 {
  global::ByteBuffer* buffer2 = (global::ByteBuffer*)(*(int*)((nint)table + 32));
  Module1.c((void*)(*(int*)((nint)buffer2 + 4)));
  Module1.c((void*)buffer2);
 }
 bool flag5 = *(int*)((nint)table + 76) != 0;
 bool flag6 = flag5;
 if (flag6)
 {
  global::ErrorInfo* info = (global::ErrorInfo*)(*(int*)((nint)table + 76));
  // The ErrorInfo's own pointer at offset 16 is passed to Module1.a before the ErrorInfo goes to
  // Module1.c.
  bool flag7 = *(int*)((nint)info + 16) != 0;
  bool flag8 = flag7;
  if (flag8)
  {
   Module1.a((void*)(*(int*)((nint)info + 16)));
  }
  Module1.c((void*)info);
 }
}

 /// <summary>
 /// The data pointer at offset 4 is passed to Module1.c without a null test. The buffer itself
 /// follows only when bit 0 of flags is set.
 /// </summary>
 internal static unsafe void* DestroyByteBuffer(global::ByteBuffer* buffer, uint flags)
{
 Module1.c((void*)(*(int*)((nint)buffer + 4)));
 bool flag = (flags & 1) != 0;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.c((void*)buffer);
 }
 return (void*)buffer;
}

 /// <summary>
 /// The data at offset 0 goes to Module1.a only when it is non-null. The buffer goes to Module1.c
 /// only when bit 0 of flags is set.
 /// </summary>
 internal static unsafe void* DestroyElementBuffer(global::ElementBuffer* buffer, uint flags)
{
 void* data = (void*)(*(int*)buffer);
 bool flag = data != null;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.a(data);
 }
 bool flag3 = (flags & 1) != 0;
 bool flag4 = flag3;
 if (flag4)
 {
  Module1.c((void*)buffer);
 }
 return (void*)buffer;
}

 /// <summary>
 /// The count sits at offset 12, and a pointer to contiguous 16-byte CharTables sits at offset 4.
 /// With a count of 3, bql sees items at byte offsets 0, 16 and 32. A count of zero or less skips
 /// the loop. The items block is then passed to Module1.a if it is non-null.
 /// </summary>
 internal static unsafe void FreeValueArray(global::ValueArray* array)
{
 int num = 0;
 bool flag = 0 < *(int*)((nint)array + 12);
 bool flag2 = flag;
 if (flag2)
 {
  global::ValueArray* items = (global::ValueArray*)((nint)array + 4);
  int offset = 0;
  do
  {
   // items points at the field at offset 4, so the data pointer is re-read on each pass and then
   // advanced by offset.
   Module1.bql((global::CharTable*)(*(int*)items + offset));
   num++;
   offset += 16;
  }
  while (num < *(int*)((nint)array + 12));
 }
 void* data = (void*)(*(int*)((nint)array + 4));
 bool flag3 = data != null;
 bool flag4 = flag3;
 if (flag4)
 {
  Module1.a(data);
 }
}

 /// <summary>
 /// Valid indexes run from 0 up to, but not including, the count at offset 12. Any other index tags
 /// result as null (5). Index 2 reads the item at data plus 32. A tag-9 item, when an object table
 /// is present at offset 0, is resolved through Module1.a with its two ints at offsets 8 and 12.
 /// Anything else is passed to Module1.a with result.
 /// </summary>
 internal static unsafe global::CharTable* GetValueArrayItem(global::ValueArray* array, int index, global::CharTable* result)
{
 bool flag = index >= 0 && index < *(int*)((nint)array + 12);
 global::CharTable* found;
 if (flag)
 {
  global::ObjectTable* objects = (global::ObjectTable*)(*(int*)array);
  global::CharTable* item = (global::CharTable*)(index * 16 + *(int*)((nint)array + 4));
  bool flag2 = *(int*)item == 9 && objects != null;
  global::CharTable* itemResult;
  if (flag2)
  {
   itemResult = Module1.a(objects, *(int*)((nint)item + 8), *(int*)((nint)item + 12), result);
  }
  else
  {
   itemResult = Module1.a(item, result);
  }
  found = itemResult;
 }
 else
 {
  *(int*)result = 5;
  found = result;
 }
 return found;
}

 internal static unsafe int IsStream(global::CharTable* value)
{
 return (*(int*)value != 8) ? 0 : 1;
}

 /// <summary>
 /// source points to a char pointer. A non-zero byte is returned, sign-extended from sbyte, and the
 /// pointer advances by one. At a zero byte the method returns -1 without advancing, so repeated
 /// calls at the end keep returning -1.
 /// </summary>
 internal static unsafe int ReadNextChar(void* source)
{
 sbyte current = **(sbyte**)source;
 bool flag = current != 0;
 int result;
 if (flag)
 {
  result = (int)current;
  *(int*)source = (int)((nint)(*(int*)source) + 1);
 }
 else
 {
  result = -1;
 }
 return result;
}

 /// <summary>
 /// Has the same body as FetchReaderChar: both forward to Module1.c with the reader.
 /// </summary>
 internal static unsafe int ReadReaderChar(void* reader)
{
 return Module1.c((global::ReaderState*)reader);
}

 /// <summary>
 /// Looks at each owned part in turn: the ByteBuffer at offset 0 (its data, then the buffer
 /// itself), the pointers at offsets 4 and 12 passed to Module1.a, and last the handle at offset 28
 /// passed to Module1.d. Fields holding 0 are skipped.
 /// </summary>
 internal static unsafe void FreeSharedBlock(global::SharedBlock* block)
{
 uint num = (uint)(*(int*)block);
 bool flag = num != 0;
 bool flag2 = flag;
 if (flag2)
 {
  global::ByteBuffer* buffer = (global::ByteBuffer*)num;
  Module1.c((void*)(*(int*)((nint)buffer + 4)));
  Module1.c((void*)buffer);
 }
 void* data = (void*)(*(int*)((nint)block + 4));
 bool flag3 = data != null;
 bool flag4 = flag3;
 if (flag4)
 {
  Module1.a(data);
 }
 uint num2 = (uint)(*(int*)((nint)block + 12));
 bool flag5 = num2 != 0;
 bool flag6 = flag5;
 if (flag6)
 {
  Module1.a((void*)num2);
 }
 Module1.d((global::ReferenceHandle*)((nint)block + 28));
}

 /// <summary>
 /// The count at offset 24 is decremented between Module1.c and Module1.b on the handle at 28. The
 /// zero test is taken inside that bracket. For example, a count of 2 drops to 1 and the block
 /// stays; a count of 1 drops to 0 and the block is torn down. FreeSharedBlock runs after
 /// Module1.b, since it passes that same handle to Module1.d.
 /// </summary>
 internal static unsafe void ReleaseSharedBlock(global::SharedBlock* block)
{
 global::ReferenceHandle* lockHandle = (global::ReferenceHandle*)((nint)block + 28);
 Module1.c(lockHandle);
 *(int*)((nint)block + 24) = *(int*)((nint)block + 24) + -1;
 bool flag = *(int*)((nint)block + 24) == 0;
 Module1.b(lockHandle);
 bool flag2 = flag;
 if (flag2)
 {
  Module1.FreeSharedBlock(block);
  Module1.c((void*)block);
 }
}

 internal static unsafe int FetchReaderChar(void* reader)
{
 return Module1.c((global::ReaderState*)reader);
}

 /// <summary>
 /// Layout: primary name at 0, secondary name at 4, size at 8, code table pointer at 12 (starting
 /// as null), count at 16 (starting at 1), and a handle at 20 set up by Module1.a. FreeDecodeNode
 /// later hands both names to Module1.c.
 /// </summary>
 internal static unsafe global::DecodeNode* InitDecodeNode(global::DecodeNode* node, global::ByteBuffer* primaryName, global::ByteBuffer* secondaryName, int size)
{
 *(int*)node = (int)primaryName;
 *(int*)((nint)node + 4) = (int)secondaryName;
 *(int*)((nint)node + 8) = size;
 *(int*)((nint)node + 12) = 0;
 *(int*)((nint)node + 16) = 1;
 Module1.a((global::ReferenceHandle*)((nint)node + 20));
 return node;
}

 internal static unsafe void IncludeDecodeNode(global::DecodeNode* node, global::HuffmanRoots* cache, sbyte* name)
{
 // Builds an 8-byte ByteBuffer key from name. If the constructor call throws, flag stays false and
 // the finally block passes the raw allocation to Module1.c. A null allocation leaves key null.
 global::ByteBuffer* allocation = (global::ByteBuffer*)Module1.c(8u);
 bool flag = false;
 global::ByteBuffer* key;
 try
 {
  bool flag2 = allocation != null;
  if (flag2)
  {
   key = Module1.c(allocation, name);
   flag = true;
  }
  else
  {
   key = null;
   flag = true;
  }
 }
 finally
 {
  bool flag3 = !flag;
  if (flag3)
  {
   Module1.c((void*)allocation);
  }
 }
 // FindCachedNode raises the count on any node it returns. That extra count is dropped below once
 // the cached node's table has been used.
 global::DecodeNode* cached = Module1.FindCachedNode(cache, (global::ByteBuffer*)(*(int*)node), key);
 bool flag4 = key != null;
 bool flag5 = flag4;
 if (flag5)
 {
  // The temporary key's data and buffer are handed to Module1.c before the cache hit is used,
  // since only the lookup needed them.
  Module1.c((void*)(*(int*)((nint)key + 4)));
  Module1.c((void*)key);
 }
 bool flag6 = cached != null;
 bool flag7 = flag6;
 if (flag7)
 {
  // Module1.a receives this node, its code table, and the cached node's code table.
  Module1.a(node, (global::CodeTable*)(*(int*)((nint)node + 12)), (global::CodeTable*)(*(int*)((nint)cached + 12)));
  global::ReferenceHandle* lockHandle = (global::ReferenceHandle*)((nint)cached + 20);
  Module1.c(lockHandle);
  *(int*)((nint)cached + 16) = *(int*)((nint)cached + 16) + -1;
  bool flag8 = *(int*)((nint)cached + 16) == 0;
  Module1.b(lockHandle);
  bool flag9 = flag8;
  if (flag9)
  {
   Module1.FreeDecodeNode(cached);
   Module1.c((void*)cached);
  }
 }
}

 /// <summary>
 /// Each CodeTable has 256 entries of 8 bytes: an int at 0, non-zero when the entry leads to a
 /// subtable, and an int at 4 holding the subtable pointer or a code. The bytes of low above the
 /// last are used, most significant first, to descend byteCount-1 levels. If that path is missing,
 /// the method returns and writes nothing.
 /// </summary>
 internal static unsafe void AddCodeRange(global::DecodeNode* node, uint low, uint high, uint byteCount, uint firstCode)
{
 global::CodeTable* table = (global::CodeTable*)(*(int*)((nint)node + 12));
 uint level = byteCount - 1u;
 if (level >= 1u)
 {
  uint shift = level << 3;
  do
  {
   int index = (int)(low >> (int)shift) & 255;
   if (*(int*)(index * 8 + (nint)table) == 0)
   {
    return;
   }
   table = (global::CodeTable*)(*(int*)(index * 8 + (nint)table + 4));
   level -= 1u;
   shift -= 8u;
  }
  while (level >= 1u);
 }
 // Only the low bytes of low and high are used here, so the range must stay inside one last-level
 // table.
 int start = (int)low & 255;
 int end = (int)high & 255;
 int entry = start;
 if (entry <= end)
 {
  // Codes run consecutively from firstCode. For example, with low 0x8140, high 0x817E, firstCode
  // 100 and byteCount 2, entries 0x40 to 0x7E of subtable 0x81 receive 100 to 162. Entries that
  // already lead to a subtable keep their pointer.
  uint offset = firstCode - (uint)start;
  do
  {
   if (*(int*)(entry * 8 + (nint)table) == 0)
   {
    *(int*)((nint)table + entry * 8 + 4) = (int)offset + entry;
   }
   entry++;
  }
  while (entry <= end);
 }
}

 /// <summary>
 /// Passes both names, then the whole code table tree, then the handle at 20 to their release
 /// calls. The node's own storage is left to the caller, which passes it to Module1.c afterwards.
 /// </summary>
 internal static unsafe void FreeDecodeNode(global::DecodeNode* node)
{
 global::ByteBuffer* primaryName = (global::ByteBuffer*)(*(int*)node);
 bool flag = primaryName != null;
 bool flag2 = flag;
 if (flag2)
 {
  Module1.c((void*)(*(int*)((nint)primaryName + 4)));
  Module1.c((void*)primaryName);
 }
 global::ByteBuffer* secondaryName = (global::ByteBuffer*)(*(int*)((nint)node + 4));
 bool flag3 = secondaryName != null;
 bool flag4 = flag3;
 if (flag4)
 {
  Module1.c((void*)(*(int*)((nint)secondaryName + 4)));
  Module1.c((void*)secondaryName);
 }
 uint num = (uint)(*(int*)((nint)node + 12));
 bool flag5 = num != 0u;
 bool flag6 = flag5;
 if (flag6)
 {
  Module1.FreeCodeTable(node, (global::CodeTable*)num);
 }
 Module1.d((global::ReferenceHandle*)((nint)node + 20));
}

 /// <summary>
 /// Depth first: each of the 256 entries that leads to a subtable is handled first, then this table
 /// goes to Module1.a. FreeDecodeNode calls this only with a non-zero table.
 /// </summary>
 internal static unsafe void FreeCodeTable(global::DecodeNode* node, global::CodeTable* table)
{
 int num = 0;
 do
 {
  bool flag = *(int*)(num * 8 + (nint)table) != 0;
  bool flag2 = flag;
  if (flag2)
  {
   Module1.FreeCodeTable(node, (global::CodeTable*)(*(int*)((nint)table + num * 8 + 4)));
  }
  num++;
 }
 while (num < 256);
 bool flag3 = table != null;
 bool flag4 = flag3;
 if (flag4)
 {
  Module1.a((void*)table);
 }
}

 /// <summary>
 /// Without a table, the first two bytes form a big-endian code: 0x12 0x34 gives 4660. consumed is
 /// set to 2 even when fewer bytes are available and 0 is returned. With a table, the method
 /// descends one byte per level until an entry with no subtable. It returns that entry's value,
 /// with consumed set to the bytes read. Running out of input returns 0 with consumed equal to
 /// length.
 /// </summary>
 internal static unsafe uint MapCode(global::DecodeNode* node, sbyte* bytes, int length, int* consumed)
{
 global::CodeTable* table = (global::CodeTable*)(*(int*)((nint)node + 12));
 if (table == null)
 {
  *consumed = 2;
  if (length < 2)
  {
   return 0u;
  }
  return (byte)(*bytes) * 256u + (byte)(*(sbyte*)((nint)bytes + 1));
 }
 int num = 0;
 while (num < length)
 {
  int index = (byte)(*(sbyte*)(num + (nint)bytes));
  num++;
  if (*(int*)(index * 8 + (nint)table) == 0)
  {
   *consumed = num;
   return (uint)(*(int*)(index * 8 + (nint)table + 4));
  }
  table = (global::CodeTable*)(*(int*)(index * 8 + (nint)table + 4));
 }
 *consumed = num;
 return 0u;
}

 /// <summary>
 /// Four node pointers, most recently used first, as FindCachedNode keeps them.
 /// </summary>
 internal static unsafe global::HuffmanRoots* InitHuffmanRoots(global::HuffmanRoots* roots)
{
 *(int*)roots = 0;
 *(int*)((nint)roots + 4) = 0;
 *(int*)((nint)roots + 8) = 0;
 *(int*)((nint)roots + 12) = 0;
 return roots;
}

 /// <summary>
 /// Drops the cache's count on each of the four nodes. A node is torn down only when its count
 /// reaches zero. The slots themselves are not cleared.
 /// </summary>
 internal static unsafe void FreeHuffmanRoots(global::HuffmanRoots* roots)
{
 int num = 0;
 do
 {
  uint entry = (uint)(*(int*)(num * 4 + (nint)roots));
  bool flag = entry != 0u;
  bool flag2 = flag;
  if (flag2)
  {
   global::DecodeNode* node = (global::DecodeNode*)entry;
   global::ReferenceHandle* lockHandle = (global::ReferenceHandle*)((nint)node + 20);
   Module1.c(lockHandle);
   *(int*)((nint)node + 16) = *(int*)((nint)node + 16) + -1;
   bool flag3 = *(int*)((nint)node + 16) == 0;
   Module1.b(lockHandle);
   bool flag4 = flag3;
   if (flag4)
   {
    Module1.FreeDecodeNode(node);
    Module1.c((void*)node);
   }
  }
  num++;
 }
 while (num < 4);
}

 /// <summary>
 /// Matches a node when bpw returns 0 for both names. A hit in slot 0 adds a count and nothing
 /// moves.
 /// </summary>
 internal static unsafe global::DecodeNode* FindCachedNode(global::HuffmanRoots* roots, global::ByteBuffer* primaryName, global::ByteBuffer* secondaryName)
{
 uint first = (uint)(*(int*)roots);
 if (first != 0u)
 {
  global::DecodeNode* node = (global::DecodeNode*)first;
  bool flag = Module1.bpw((global::ByteBuffer*)(*(int*)node), primaryName) == 0 && Module1.bpw((global::ByteBuffer*)(*(int*)((nint)node + 4)), secondaryName) == 0;
  bool flag2 = flag;
  if (flag2)
  {
   Module1.c((global::ReferenceHandle*)((nint)node + 20));
   *(int*)((nint)node + 16) = *(int*)((nint)node + 16) + 1;
   Module1.b((global::ReferenceHandle*)((nint)node + 20));
   return (global::DecodeNode*)(*(int*)roots);
  }
 }
 int index = 1;
 while (index < 4)
 {
  uint entry = (uint)(*(int*)(index * 4 + (nint)roots));
  if (entry != 0u)
  {
   global::DecodeNode* candidate = (global::DecodeNode*)entry;
   bool flag3 = Module1.bpw((global::ByteBuffer*)(*(int*)candidate), primaryName) == 0 && Module1.bpw((global::ByteBuffer*)(*(int*)((nint)candidate + 4)), secondaryName) == 0;
   if (flag3)
   {
    break;
   }
  }
  index++;
 }
 global::DecodeNode* found;
 // A hit in a later slot moves up to the front. For example, slots [A,B,C,D] with a hit on C
 // become [C,A,B,D]. The returned node carries one extra count, which the caller must drop, as
 // IncludeDecodeNode does.
 if (index < 4)
 {
  found = (global::DecodeNode*)(*(int*)(index * 4 + (nint)roots));
  int position = index;
  do
  {
   *(int*)(position * 4 + (nint)roots) = *(int*)((nint)roots + position * 4 - 4);
   position--;
  }
  while (position >= 1);
  *(int*)roots = (int)found;
  global::ReferenceHandle* lockHandle = (global::ReferenceHandle*)((nint)found + 20);
  Module1.c(lockHandle);
  *(int*)((nint)found + 16) = *(int*)((nint)found + 16) + 1;
  Module1.b(lockHandle);
  return found;
 }
 // On a miss, Module1.a supplies a node. If it is non-null, the node in slot 3 loses the cache's
 // count, everything shifts down one slot, and the new node takes slot 0. For example, [A,B,C,D]
 // plus E becomes [E,A,B,C]. If Module1.a returns null, the slots are left as they were.
 found = Module1.a(roots, primaryName, secondaryName);
 if (found != null)
 {
  uint last = (uint)(*(int*)((nint)roots + 12));
  if (last != 0u)
  {
   global::DecodeNode* evicted = (global::DecodeNode*)last;
   global::ReferenceHandle* evictedLock = (global::ReferenceHandle*)((nint)evicted + 20);
   Module1.c(evictedLock);
   *(int*)((nint)evicted + 16) = *(int*)((nint)evicted + 16) + -1;
   bool released = *(int*)((nint)evicted + 16) == 0;
   Module1.b(evictedLock);
   if (released)
   {
    Module1.FreeDecodeNode(evicted);
    Module1.c((void*)evicted);
   }
  }
  int slot = 3;
  do
  {
   *(int*)(slot * 4 + (nint)roots) = *(int*)((nint)roots + slot * 4 - 4);
   slot--;
  }
  while (slot >= 1);
  *(int*)roots = (int)found;
  global::ReferenceHandle* foundLock = (global::ReferenceHandle*)((nint)found + 20);
  Module1.c(foundLock);
  *(int*)((nint)found + 16) = *(int*)((nint)found + 16) + 1;
  Module1.b(foundLock);
  return found;
 }
 return null;
}

 internal static unsafe int GetLookupEntryCount(global::LookupTable* table)
{
 return 0;
}

 internal static unsafe void ProbeLookupTable(global::LookupTable* table, int* position, global::ProbeContext* context)
{
}

 /// <summary>
 /// The table pointer sits at offset 8 of the reference.
 /// </summary>
 internal static unsafe global::LookupTable* GetLookupTable(global::TableRef* reference)
{
 return (global::LookupTable*)(*(int*)((nint)reference + 8));
}

 internal static unsafe global::ProbeKind GetProbeKind(global::ProbeSource* source)
{
 return (global::ProbeKind)10;
}

 internal static unsafe global::LookupTable* AsLookupTable(global::ProbeSource* source)
{
 return (global::LookupTable*)source;
}

 /// <summary>
 /// RC4 key scheduling: state is filled with 0 to 255, then each position i is swapped with j = (j
 /// + S[i] + key[i mod keyLength]) mod 256. state must hold 256 bytes. keyLength must be positive,
 /// because the modulo divides by it.
 /// </summary>
 internal static unsafe void Rc4Init(byte* key, int keyLength, byte* state)
{
 int num = 0;
 do
 {
  *(sbyte*)((nint)(uint)num + (nint)state) = (sbyte)num;
  num++;
 }
 while (num < 256);
 byte keyIndex = 0;
 int swapIndex = 0;
 int position = 0;
 do
 {
  byte current = *(byte*)((nint)state + position);
  swapIndex = (byte)((current + (swapIndex + *(byte*)(keyIndex + (nint)key))) % 256);
  *(byte*)((nint)state + position) = *(byte*)((nint)state + swapIndex);
  *(byte*)((nint)state + swapIndex) = current;
  keyIndex = (byte)((keyIndex + 1) % keyLength);
  position++;
 }
 while (position < 256);
}

 /// <summary>
 /// One RC4 output step. x advances by one, y adds S[x], the two entries swap, and S[(S[x]+S[y])
 /// mod 256] is XORed with input. The caller keeps x and y between calls; both start at 0 for the
 /// standard stream. Running the same step again on the output gives back the input.
 /// </summary>
 internal static unsafe byte Rc4CryptByte(byte* state, byte* x, byte* y, byte input)
{
 byte nextX = (byte)((*x + 1) % 256);
 *x = nextX;
 byte nextY = (byte)((*(byte*)(nextX + (nint)state) + *y) % 256);
 *y = nextY;
 byte* xEntry = (byte*)((nint)state + nextX);
 byte xValue = *xEntry;
 byte* yEntry = (byte*)((nint)state + nextY);
 byte yValue = *yEntry;
 *xEntry = yValue;
 *yEntry = xValue;
 return (byte)(*(byte*)((yValue + xValue) % 256 + (nint)state) ^ input);
}

 /// <summary>
 /// Multiplication in GF(2^8) with AES reduction. Doubling shifts left and XORs with 27 when the
 /// top bit falls off. 9 is 8+1, so the result is value XOR times8. For example, 0x80 gives times2
 /// 0x1B, times4 0x36 and times8 0x6C, so the result is 0xEC.
 /// </summary>
 internal static byte Multiply9(byte value)
{
 byte times2 = (byte)(((value & 128) != 0) ? (value << 1 ^ 27) : (value << 1));
 byte times4 = (byte)(((times2 & 128) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
 byte times8 = (byte)(((times4 & 128) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
 return (byte)(value ^ times8);
}

 /// <summary>
 /// 11 is 8+2+1, so the result XORs times8, times2 and value.
 /// </summary>
 internal static byte Multiply11(byte value)
{
 byte times2 = (byte)(((value & 128) != 0) ? (value << 1 ^ 27) : (value << 1));
 byte times4 = (byte)(((times2 & 128) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
 byte times8 = (byte)(((times4 & 128) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
 return (byte)(times2 ^ value ^ times8);
}

 /// <summary>
 /// 13 is 8+4+1, so the result XORs times8, times4 and value.
 /// </summary>
 internal static byte Multiply13(byte value)
{
 byte times2 = (byte)(((value & 128) != 0) ? (value << 1 ^ 27) : (value << 1));
 byte times4 = (byte)(((times2 & 128) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
 byte times8 = (byte)(((times4 & 128) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
 return (byte)(times4 ^ value ^ times8);
}

 /// <summary>
 /// 14 is 8+4+2, so the result XORs times8, times4 and times2, without value.
 /// </summary>
 internal static byte Multiply14(byte value)
{
 byte times2 = (byte)(((value & 128) != 0) ? (value << 1 ^ 27) : (value << 1));
 byte times4 = (byte)(((times2 & 128) != 0) ? (times2 << 1 ^ 27) : (times2 << 1));
 byte times8 = (byte)(((times4 & 128) != 0) ? (times4 << 1 ^ 27) : (times4 << 1));
 return (byte)(times4 ^ times2 ^ times8);
}

 /// <summary>
 /// AES inverse MixColumns on a 16-byte state. Column c is made of the bytes at c, c+4, c+8 and
 /// c+12. Each output row applies the coefficients 14, 11, 13, 9, rotated one place per row. All
 /// four bytes are read before any are written, because the writes overwrite the inputs.
 /// </summary>
 internal static unsafe void InvMixColumns(byte* state)
{
 byte* column = (byte*)((nint)state + 4);
 uint num = 4u;
 do
 {
  byte s0 = *(byte*)((nint)column - 4);
  byte s1 = *column;
  byte s2 = *(byte*)((nint)column + 4);
  byte s3 = *(byte*)((nint)column + 8);
  *(byte*)((nint)column - 4) = (byte)(Module1.Multiply9(s3) ^ Module1.Multiply13(s2) ^ Module1.Multiply11(s1) ^ Module1.Multiply14(s0));
  *column = (byte)(Module1.Multiply13(s3) ^ Module1.Multiply11(s2) ^ Module1.Multiply14(s1) ^ Module1.Multiply9(s0));
  *(byte*)((nint)column + 4) = (byte)(Module1.Multiply11(s3) ^ Module1.Multiply14(s2) ^ Module1.Multiply9(s1) ^ Module1.Multiply13(s0));
  *(byte*)((nint)column + 8) = (byte)(Module1.Multiply14(s3) ^ Module1.Multiply9(s2) ^ Module1.Multiply13(s1) ^ Module1.Multiply11(s0));
  // Moves to the next column. After four passes, columns 0 to 3 are done.
  column = (byte*)((nint)column + 1);
  num -= 1u;
 }
 while (num > 0u);
}

 /// <summary>
 /// Applies the same transform to four 32-bit words, one column per word with s0 in the top byte.
 /// The four results are repacked into one word with row0 in the top byte.
 /// </summary>
 internal static unsafe void InvMixColumnWords(uint* words)
{
 int num = 0;
 do
 {
  uint word = *(uint*)(num * 4 + (nint)words);
  byte s0 = (byte)(word >> 24);
  byte s1 = (byte)(word >> 16);
  byte s2 = (byte)(word >> 8);
  byte s3 = (byte)word;
  int row0 = Module1.Multiply9(s3) ^ Module1.Multiply13(s2) ^ Module1.Multiply11(s1) ^ Module1.Multiply14(s0);
  int row1 = Module1.Multiply13(s3) ^ Module1.Multiply11(s2) ^ Module1.Multiply14(s1) ^ Module1.Multiply9(s0);
  int row2 = Module1.Multiply11(s3) ^ Module1.Multiply14(s2) ^ Module1.Multiply9(s1) ^ Module1.Multiply13(s0);
  int row3 = Module1.Multiply14(s3) ^ Module1.Multiply9(s2) ^ Module1.Multiply13(s1) ^ Module1.Multiply11(s0);
  *(int*)(num * 4 + (nint)words) = ((((row0 << 8) | row1) << 8 | row2) << 8) | row3;
  num++;
 }
 while (num < 4);
}
}
